/*
 * Defines iron bars as a fence-style block, and Initialize sets hardness, the tools and materials
 * that can harvest it, view transforms, sounds and explosion resilience. Placement follows the
 * same rule as the glass pane: a target cell standing on a crafting table, furnace or chest is
 * refused.
 */
using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Headers;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using TC = WELDAZO.TCraft.Blocks;

namespace Craft
{
    public class IronBarBlock : FenceBlock
    {
        public override ItemId ItemId => ItemId.Iron_Bars;

        public IronBarBlock() : base(connectSameHarder: true, 1)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            base.Hardness = 5f;
            // Pickaxe is the only harvest tool listed, and five materials are listed below it.
            HarvestTools = new ToolType[] {
                ToolType.Pickaxe
            };
            HarvestMaterials = new ItemMaterial[] {
                ItemMaterial.Wooden,
                ItemMaterial.Stone,
                ItemMaterial.Iron,
                ItemMaterial.Dimond,
                ItemMaterial.Golden
            };
            DefaultIconViewScale = 1.5f;
            FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.2f);
            FirstPersonRotation = new Vector3(-10f, 60f, -5f);
            InHandScale = 0.5f;
            IsTransparent = true;
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Anvil";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Solid";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
            DefaultTextureSlot = 226;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            BlockPlacementData result = default(BlockPlacementData);
            // The cell checked is the one below the cell opposite the hit face.
            BlockDataPosition blockDataPosition = subsystemTerrain.World.GetBlockDataPosition(raycastResult.CellFace.GetOppositeCell());
            // A crafting table, furnace or chest there yields the default result, with Value and
            // CellFace left at their defaults.
            if (blockDataPosition.Down().BlockData.ItemId == ItemId.Crafting_Table || blockDataPosition.Down().BlockData.ItemId == ItemId.Furnace || blockDataPosition.Down().BlockData.ItemId == ItemId.Chest)
            {
                return result;
            }
            // Otherwise the held value is placed unchanged against the face that was hit.
            result.Value = value;
            result.CellFace = raycastResult.CellFace;
            return result;
        }
    }
}
