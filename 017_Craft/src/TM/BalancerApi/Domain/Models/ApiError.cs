namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// One error of an ErrorViewModel.
    /// </summary>
    public class ApiError
    {
        public ErrorCode ErrorCode { get; set; }
    }
}
