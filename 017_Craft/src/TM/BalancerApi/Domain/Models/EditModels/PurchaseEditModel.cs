namespace TM.BalancerApi.Domain.Models.EditModels
{
    /// <summary>
    /// A store purchase to validate.
    /// </summary>
    public class PurchaseEditModel
    {
        public string SKU { get; set; }
        public string ProductName { get; set; }
        public string Receipt { get; set; }
        public string Token { get; set; }
    }
}
