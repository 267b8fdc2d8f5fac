using System.Collections.Generic;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class TabCategoriesViewModel
    {
        public List<TabCategory> Categories { get; set; }
    }
}
