using System;
using System.Linq;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.Subsystems.Furniture;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// A furniture design as the world holds it: its info and the item (Furniture, with the design's id as DecorId) that
    /// places it; the item is given by SubsystemFurnitureBlockBehavior when the design is taken in.
    /// </summary>
    public class FurnitureDesign : IComparable<FurnitureDesign>
    {
        public FurnitureDesign()
        {
        }

        public FurnitureDesign(FurnitureInfo furnitureInfo)
        {
            FurnitureInfo = furnitureInfo;
        }

        public FurnitureInfo FurnitureInfo { get; set; }

        public Item FurnitureItem { get; set; }

        /// <summary>
        /// The design's icon, a PNG of the given size. The renderer here draws nothing, so the picture stays clear.
        /// </summary>
        public byte[] CreateFurnitureIconFile(SubsystemTerrain subsystemTerrain, ComponentPlayer componentPlayer, int width, int height)
        {
            using var image = new Core.Media.Image(width, height);
            return image.EncodeToPNG();
        }

        /// <summary> 0 when both designs give the same furniture (model, box, place, turn, mirror and name), else 1 </summary>
        public int CompareTo(FurnitureDesign other)
        {
            var a = FurnitureInfo;
            var b = other?.FurnitureInfo;
            if (a == null || b == null)
                return a == b ? 0 : 1;
            var same = a.Name == b.Name && a.Dimensions == b.Dimensions && a.BoxSize == b.BoxSize && a.Offset == b.Offset
                && a.Angle == b.Angle && a.Flip == b.Flip
                && (a.Blocks ?? Array.Empty<WELDAZO.TCraft.Blocks.BlockData>()).SequenceEqual(b.Blocks ?? Array.Empty<WELDAZO.TCraft.Blocks.BlockData>());
            return same ? 0 : 1;
        }
    }
}
