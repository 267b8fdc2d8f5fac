using System.Collections.Generic;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    /// <summary>
    /// The body of a refused request.
    /// </summary>
    public class ErrorViewModel
    {
        public List<ApiError> Errors { get; set; }
    }
}
