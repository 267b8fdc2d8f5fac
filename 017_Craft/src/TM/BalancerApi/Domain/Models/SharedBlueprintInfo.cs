namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// A shared blueprint as listed by the backend.
    /// </summary>
    public class SharedBlueprintInfo
    {
        public string UniqeId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
