namespace TM.BalancerApi.Domain.Models.EditModels
{
    /// <summary>
    /// Registration or login with the player's stored key pair.
    /// </summary>
    public class LoginEditModel
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
