using Newtonsoft.Json;

namespace TM.BalancerApi.Domain.Models
{
    /// <summary>
    /// A shared furniture bundle as listed by the backend; the Is*/NeedReview flags and Token are kept locally.
    /// </summary>
    public class SharedFurnitureInfo
    {
        public string UniqeId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public int FurnitureCount { get; set; }
        public int Likes { get; set; }
        public int Downloads { get; set; }
        public string Token { get; set; }
        public bool IsDownloaded { get; set; }
        public bool IsReviewed { get; set; }
        public bool NeedReview { get; set; }

        /// <summary> The bundle itself, once it is on the device </summary>
        [JsonIgnore]
        public global::Craft.FurnitureBundle FurnitureBundle { get; set; }
    }
}
