namespace TM.BalancerApi.Domain.Models.ViewModels
{
    /// <summary>
    /// Feature switches the backend hands out.
    /// </summary>
    public class ServerAppConfig
    {
        public bool MinigamesEnable { get; set; }
        public bool SharedWorldsEnable { get; set; }
        public bool SharedWorlds { get; set; }
        public bool SpectatorMode { get; set; }
        public bool SnowballFight { get; set; }
        public bool EggWars { get; set; }
        public bool BedWars { get; set; }
    }
}
