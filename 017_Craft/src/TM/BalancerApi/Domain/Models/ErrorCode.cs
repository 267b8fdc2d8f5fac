namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// Error codes the backend returns with a 400 answer.
    /// </summary>
    public enum ErrorCode
    {
        None = 0,
        NotEnoughCoins = 1,
        AlreadyBought = 2
    }
}
