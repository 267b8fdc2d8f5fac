namespace TM.BalancerApi.Domain.Models.EditModels
{
    /// <summary>
    /// A page of a shared-content list (1-based, inclusive bounds).
    /// </summary>
    public class SharedEditModel
    {
        public string Category { get; set; }
        public int PageStartIndex { get; set; }
        public int PageEndIndex { get; set; }
        public string SearchString { get; set; }
    }
}
