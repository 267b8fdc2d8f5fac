using Core;
using Craft;
using Newtonsoft.Json;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft.Serialization.Extensions;

namespace XCraft.Craft.Game.Subsystems.Furniture
{
    /// <summary>
    /// A furniture design: its id and name, the size of its model and of its design box, where its model sits in the box
    /// (X, and world Z as Y), its turn in quarter turns and whether it is mirrored.
    /// </summary>
    public class FurnitureInfo
    {
        public int Id;

        public string Name;

        public Vector3i Dimensions;

        public int BoxSize;

        public Vector2i Offset;

        public int Angle;

        public bool Flip;

        /// <summary> The model's blocks, layer by layer (index y*(X*Z) + x*Z + z), Dimensions in size </summary>
        [JsonIgnore]
        public BlockData[] Blocks;

        /// <summary> The bundle the design came with: its name and local token; none for the player's own designs </summary>
        public string BundleName;

        public string BundleToken;

        public bool ShowInBackpack;

        /// <summary> The mesh of the model placed in its box, made by UpdateBlockMesh </summary>
        [JsonIgnore]
        public BlockMesh BlockMesh { get; private set; }

        /// <summary> Blocks as bytes, the form the design is stored in </summary>
        [JsonProperty]
        private byte[] BlocksBytes
        {
            get
            {
                if (Blocks == null)
                    return null;
                var bytes = new byte[Blocks.Length.GetBlocksArraySize()];
                Blocks.CopyFromBlocksArray(bytes, 0);
                return bytes;
            }
            set
            {
                Blocks = value == null ? null : new BlockData[Dimensions.X * Dimensions.Y * Dimensions.Z];
                value?.CopyArrayToBlocks(Blocks, 0, value.Length);
            }
        }

        public void UpdateBlockMesh()
        {
            BlockMesh = MeshBuilder.CreateMesh(Blocks, Dimensions, Matrix.Identity, false, true, false, false, Color.White, this);
        }
    }
}
