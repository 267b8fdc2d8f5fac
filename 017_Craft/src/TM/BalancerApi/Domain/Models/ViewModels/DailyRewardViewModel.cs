using System;

namespace TM.BalancerApi.Domain.Models.ViewModels
{
    public class DailyRewardViewModel
    {
        public TimeSpan TimeLeft { get; set; }
        public bool CanClaim { get; set; }
    }
}
