namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// A shared world as listed by the backend.
    /// </summary>
    public class SharedWorldInfo
    {
        public int Index { get; set; }
        public string UniqeId { get; set; }
        public string Name { get; set; }
        public string ServerIconDigest { get; set; }
        public string Url { get; set; }
    }
}
