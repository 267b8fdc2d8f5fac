using System.Collections.Generic;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    /// <summary>
    /// A page of a shared-content list.
    /// </summary>
    public class SharedViewModel<T>
    {
        public List<T> Infos { get; set; }
    }
}
