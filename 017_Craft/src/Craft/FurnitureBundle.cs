using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using TM.BalancerApi.Domain.Models;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Serialization;
using WELDAZO.TCraft.Serialization.Furniture;
using XCraft.Craft.Game.Subsystems.Furniture;

namespace Craft
{
    /// <summary>
    /// A pack of furniture designs made by a player (Author) to keep, share and add to other worlds; kept in its own
    /// folder named by LocalToken (see FurnitureSerializeData).
    /// </summary>
    public class FurnitureBundle
    {
        public string LocalToken { get; set; }

        public string Author { get; set; }

        public string Name { get; set; }

        public int BundleVersion { get; set; }

        public FurnitureSortType SharedType { get; set; }

        /// <summary> In ticks (UTC) </summary>
        public long CreationTime { get; set; }

        public List<FurnitureInfo> Furniture { get; set; } = new List<FurnitureInfo>();

        /// <summary> Each design's icon (PNG), in the order of Furniture </summary>
        public List<byte[]> IconsBytes { get; set; } = new List<byte[]>();

        public bool CanBeUploaded { get; set; }

        /// <summary> What the server knows of the bundle once it is shared or downloaded </summary>
        public SharedFurnitureInfo SharedInfo { get; set; } = new SharedFurnitureInfo();

        /// <summary> The picture of all the icons together (PNG), kept beside the bundle </summary>
        [JsonIgnore]
        public byte[] ComposedImage { get; set; }

        [JsonIgnore]
        public FurnitureBundleManifest Manifest { get; set; }

        /// <summary> The digest of the composed picture </summary>
        [JsonIgnore]
        public string IconDigest => Manifest?.Files.FirstOrDefault(f => f.Path == FurnitureSerializeData.ImageFileName)?.Crc;

        /// <summary> The bundle's files, written into buffer where it is large enough, with their manifest </summary>
        public FurnitureSerializeData Serialize(ByteArray buffer)
        {
            var json = JsonConvert.SerializeObject(this);
            var length = Encoding.UTF8.GetByteCount(json);
            var bytes = length <= buffer.Array.Length ? buffer.Array : new byte[length];
            Encoding.UTF8.GetBytes(json, 0, json.Length, bytes, 0);
            Manifest = new FurnitureBundleManifest { Token = LocalToken, Name = Name, Count = Furniture.Count };
            var data = new FurnitureSerializeData(Manifest, new ByteBuffer(bytes, length), ComposedImage == null ? null : new ByteBuffer(ComposedImage, ComposedImage.Length));
            return data;
        }
    }
}
