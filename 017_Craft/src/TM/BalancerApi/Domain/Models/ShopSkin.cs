namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// A skin offered by the shop. Gender is the PlayerClass number.
    /// </summary>
    public class ShopSkin
    {
        public string Name { get; set; }
        public int Gender { get; set; }
        public int SkinIndex { get; set; }
        public int Price { get; set; }
        public bool IsPurchased { get; set; }
    }
}
