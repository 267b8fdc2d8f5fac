using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// How a block is dug, aimed and dropped.
    /// </summary>
    public abstract partial class Block
    {
        /// <summary>
        /// Digging resistance; 0 breaks at once.
        /// </summary>
        public float Hardness;

        /// <summary>
        /// The blast pressure the block withstands.
        /// </summary>
        public float ExplosionResilience;

        /// <summary>
        /// How much a fire next to the block spreads, and how readily the block catches fire.
        /// </summary>
        public float FireEncouragement;
        public float Flammability;

        /// <summary>
        /// The redstone power the block gives off by itself (a torch, a block of redstone).
        /// </summary>
        public int PowerLevel;

        /// <summary>
        /// Whether bodies touching the block tell its behaviours (a portal).
        /// </summary>
        public bool HasCollisionBehavior;

        /// <summary>
        /// Whether the item is thrown by aiming it (like an egg) rather than used at once.
        /// </summary>
        public bool IsAimable;

        /// <summary>
        /// What digging the block at the ray's cell leaves there: air by default.
        /// </summary>
        public virtual BlockPlacementData GetDigValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, int toolValue, TerrainRaycastResult raycastResult)
        {
            return new BlockPlacementData { Value = 0, CellFace = raycastResult.CellFace };
        }

        /// <summary>
        /// Whether creatures keep away from the block (a lit campfire).
        /// </summary>
        public virtual bool ShouldAvoid(int value)
        {
            return false;
        }

        /// <summary>
        /// The face a block fixed on a side turns (kept apart from its rotation), and back.
        /// </summary>
        public virtual int GetFaceRotation(int data)
        {
            return 0;
        }

        public virtual int SetFaceRotation(int data, int rotation)
        {
            return data;
        }

        /// <summary>
        /// Whether digging the block with the tool (null for the bare hand) yields its drops: any
        /// tool when the block names none or the bare hand (None) among them, else one of
        /// HarvestTools, made of one of HarvestMaterials when it is a tool at all.
        /// </summary>
        public bool IsHarvestedBy(Item tool)
        {
            if (HarvestTools == null || Array.IndexOf(HarvestTools, ToolType.None) >= 0)
                return true;
            ToolType toolType = tool?.ItemProperties.Tool.ToolType ?? ToolType.None;
            return Array.IndexOf(HarvestTools, toolType) >= 0
                && (HarvestMaterials == null || Array.IndexOf(HarvestMaterials, tool.ItemProperties.Tool.ItemMaterial) >= 0);
        }

        /// <summary>
        /// What breaking oldValue drops, as the loot tables of DropSet give it for the player who
        /// broke it (silk touch, shears and fortune count).
        /// </summary>
        public virtual void GetDropValues(int oldValue, ComponentPlayer componentPlayer, List<BlockDropValue> dropValues)
        {
            byte additionalData = WELDAZO.TCraft.Blocks.BlockData.ToTCraft(oldValue).AdditionalData;
            foreach (Item item in DropSet.GetInstance.GetDrop(ItemId, (byte)GetType(Terrain.ExtractData(oldValue)), true, SilkTouch, componentPlayer, additionalData))
            {
                if (item != null)
                {
                    dropValues.Add(new BlockDropValue { Item = item, Count = item.StackCount });
                }
            }
        }

        /// <summary>
        /// The item of a cell value: its id and its variant; null when the catalogue has none.
        /// </summary>
        public virtual Item ConvertBlockValueToItem(int value)
        {
            return ItemSet.GetItemClone((ItemId)(short)Terrain.ExtractContents(value), (byte)GetType(Terrain.ExtractData(value)), 1);
        }
    }
}
