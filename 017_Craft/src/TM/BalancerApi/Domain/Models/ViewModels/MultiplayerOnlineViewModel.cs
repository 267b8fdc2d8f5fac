using System.Collections.Generic;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class MultiplayerOnlineViewModel
    {
        public List<MultiplayerOnline> Onlines { get; set; }
    }
}
