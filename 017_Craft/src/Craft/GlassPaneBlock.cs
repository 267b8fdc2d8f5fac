/*
 * Defines the glass pane as a fence-style block with 17 types, and Initialize sets its hardness,
 * hand and first-person view, sound materials and transparency. Breaking debris is tinted by type.
 * Placement is refused when the target cell stands on a crafting table, furnace or chest. The
 * hidden slot value depends on the item's decor id.
 */
using Core;
using Core.Graphics;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Headers;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using TC = WELDAZO.TCraft.Blocks;

namespace Craft
{
    public class GlassPaneBlock : FenceBlock
    {
        public override ItemId ItemId => ItemId.Glass_Pane;

        public override int TypeCount => 17;

        public GlassPaneBlock() : base(connectSameHarder: true, 1)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            base.Hardness = 0.3f;
            DefaultIconViewScale = 1.5f;
            FirstPersonScale = 0.35f;
            FirstPersonOffset = new Vector3(-0.45f, -0.42f, -0.9f);
            FirstPersonRotation = new Vector3(0f, -90f, 0f);
            InHandScale = 0.5f;
            InHandRotation = new Vector3(0f, 90f, 0f);
            IsTransparent = true;
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Glass";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1.5f;
            GetCanBeIgnitedWithFlintAndSteel = false;
            SilkTouch = true;
            DefaultTextureSlot = 352;
        }

        public override BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
        {
            // Type 0 uses a fixed colour with alpha 100. Types 1 to 16 use palette entries 0 to
            // 15, so type 3 takes WorldPalette.GetColor(2).
            int type = GetType(Terrain.ExtractData(value));
            Color color = (type == 0) ? new Color(25, 190, 190, 100) : WorldPalette.GetColor(type - 1);
            return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, color, GetFaceTextureSlot(0, value));
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            BlockPlacementData result = default(BlockPlacementData);
            // The target cell is the one opposite the hit face, and the check looks at the cell
            // directly below it.
            BlockDataPosition blockDataPosition = subsystemTerrain.World.GetBlockDataPosition(raycastResult.CellFace.GetOppositeCell());
            // A crafting table, furnace or chest below returns the default result, with Value and
            // CellFace left at their defaults.
            if (blockDataPosition.Down().BlockData.ItemId == ItemId.Crafting_Table || blockDataPosition.Down().BlockData.ItemId == ItemId.Furnace || blockDataPosition.Down().BlockData.ItemId == ItemId.Chest)
            {
                return result;
            }
            // Otherwise the held value is used unchanged against the face that was hit.
            result.Value = value;
            result.CellFace = raycastResult.CellFace;
            return result;
        }

        public override int GetHiddenSlotContent(Item item)
        {
            // Items with a non-zero decor id defer to the base class, and plain panes report
            // TypeCount, which is 17.
            if (item.DecorId != 0)
            {
                return base.GetHiddenSlotContent(item);
            }
            return TypeCount;
        }
    }
}
