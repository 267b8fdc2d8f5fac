namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class MultiplayerOnline
    {
        public int WorldId { get; set; }
        public int Online { get; set; }
    }
}
