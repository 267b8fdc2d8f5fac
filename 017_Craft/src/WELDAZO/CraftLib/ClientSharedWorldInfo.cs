using TM.BalancerApi.Domain.Models;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.CraftLib
{
    /// <summary>
    /// How a world stands with the shared-worlds backend; a world is shared once it has the
    /// backend's id.
    /// </summary>
    public class ClientSharedWorldInfo
    {
        public string UniqeId = string.Empty;

        public string Name = string.Empty;

        public string Url;

        public SharedWorldSortType SharingType;

        public int ServerVersion;

        public int Likes;

        public int Downloads;

        public bool IsDownloaded;

        public bool IsReviewed;

        public bool IsBenchmark;

        public ClientSharedWorldInfo()
        {
        }

        public ClientSharedWorldInfo(SharedWorldInfo info)
        {
            UniqeId = info.UniqeId;
            Name = info.Name;
            Url = info.Url;
        }

        public bool IsShared => !string.IsNullOrEmpty(UniqeId);
    }
}
