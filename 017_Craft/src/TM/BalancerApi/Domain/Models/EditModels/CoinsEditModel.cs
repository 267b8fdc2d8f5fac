namespace TM.BalancerApi.Domain.Models.EditModels
{
    /// <summary>
    /// A coins transaction; TransactionId makes a repeated send count once.
    /// </summary>
    public class CoinsEditModel
    {
        public string TransactionId { get; set; }
        public string Type { get; set; }
        public int Coins { get; set; }
    }
}
