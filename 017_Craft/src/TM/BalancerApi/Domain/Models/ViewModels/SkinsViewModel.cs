using System.Collections.Generic;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class SkinsViewModel
    {
        public List<ShopSkin> Skins { get; set; }
    }
}
