namespace TM.BalancerApi.Domain.Models.EditModels
{
    /// <summary>
    /// Login of a registered key pair; ProviderKey links the game-service player id.
    /// </summary>
    public class UpdateAuthorizationEditModel
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string ProtocolVersion { get; set; }
        public string ProviderKey { get; set; }
    }
}
