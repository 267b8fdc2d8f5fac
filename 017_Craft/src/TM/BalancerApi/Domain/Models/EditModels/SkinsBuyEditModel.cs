namespace TM.BalancerApi.Domain.Models.EditModels
{
    public class SkinsBuyEditModel
    {
        public ShopSkin Item { get; set; }
    }
}
