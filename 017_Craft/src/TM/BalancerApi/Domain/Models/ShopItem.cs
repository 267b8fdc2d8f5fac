namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// An item offered by the shop.
    /// </summary>
    public class ShopItem
    {
        public WELDAZO.CraftLib.ItemId ItemId { get; set; }
        public byte DecorId { get; set; }
        public int Count { get; set; }
        public int PotionLvl { get; set; }
    }
}
