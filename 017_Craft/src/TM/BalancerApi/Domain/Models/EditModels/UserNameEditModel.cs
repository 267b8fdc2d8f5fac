namespace TM.BalancerApi.Domain.Models.EditModels
{
    public class UserNameEditModel
    {
        public string UserName { get; set; }
    }
}
