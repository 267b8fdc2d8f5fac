namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// A tab of a shared-content screen.
    /// </summary>
    public class TabCategory
    {
        public string Name { get; set; }
        public int SortingOrder { get; set; }
    }
}
