using WELDAZO.CraftLib.Network;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// How a blueprint stands with the shared-blueprints backend (like ClientSharedWorldInfo for
    /// worlds); a blueprint is shared once it has the backend's id.
    /// </summary>
    public class ClientSharedBlueprintInfo
    {
        public string UniqeId = string.Empty;

        public string Name = string.Empty;

        public SharedWorldSortType SharingType;

        public bool IsDownloaded;

        public bool IsReviewed;

        public int Downloads;

        public int Likes;

        public string Category = string.Empty;

        public string CategorySortingIndex = string.Empty;

        public int Free;

        public int Price;

        public int BlocksCount;

        public bool IsFree => Free != 0;
    }
}
