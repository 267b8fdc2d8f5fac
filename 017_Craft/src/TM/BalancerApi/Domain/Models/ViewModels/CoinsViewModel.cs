namespace TM.BalancerApi.Domain.Models.ViewModels
{
    /// <summary>
    /// The player's coin balance.
    /// </summary>
    public class CoinsViewModel
    {
        public int Coins { get; set; }
    }
}
