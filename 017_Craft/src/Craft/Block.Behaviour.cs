using System.Collections.Generic;
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// How a block is dug, harvested, placed and dropped.
    /// </summary>
    public abstract partial class Block
    {
        /// <summary>
        /// Digging resistance; 0 breaks at once.
        /// </summary>
        public float Hardness;
        public float ExplosionResilience;
        /// <summary>
        /// The tools and their materials that harvest the block; null for any.
        /// </summary>
        public ToolType[] HarvestTools;
        public ItemMaterial[] HarvestMaterials;
        public float ObjectShadowStrength;
        /// <summary>
        /// Whether a silk touch tool drops the block itself.
        /// </summary>
        public bool SilkTouch;
        public bool IsAimable;

        /// <summary>
        /// What breaking oldValue drops: the block's own item, one.
        /// </summary>
        public virtual void GetDropValues(int oldValue, ComponentPlayer componentPlayer, List<BlockDropValue> dropValues)
        {
            Item item = ConvertBlockValueToItem(oldValue);
            if (item != null)
            {
                dropValues.Add(new BlockDropValue { Item = item, Count = 1 });
            }
        }

        /// <summary>
        /// The item of a cell value: its id and its variant; null when the catalogue has none.
        /// </summary>
        public virtual Item ConvertBlockValueToItem(int value)
        {
            return ItemSet.GetItemClone((ItemId)(short)Terrain.ExtractContents(value), (byte)GetType(Terrain.ExtractData(value)), 1);
        }

        /// <summary>
        /// Whether the neighbour behind this block's face shows through it.
        /// </summary>
        public virtual bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return GetTransparent(value);
        }

        /// <summary>
        /// The boxes the block collides with, in cell coordinates: the whole cell up to its height.
        /// </summary>
        public virtual BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return new[] { new BoundingBox(Vector3.Zero, new Vector3(1f, (Height(value) + 1) / 16f, 1f)) };
        }
    }
}
