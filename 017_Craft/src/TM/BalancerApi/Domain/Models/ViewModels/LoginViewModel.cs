namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class LoginViewModel
    {
        public string UserName { get; set; }
        public string Token { get; set; }
        public CoinsViewModel Coins { get; set; }
    }
}
