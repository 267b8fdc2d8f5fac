/*
 * Configures a hard cube block with PowerLevel 15, resilience 30, and harvesting by a pickaxe of
 * one of five listed materials.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class RedstoneBlock : CubeBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Block_of_Redstone);

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 5f;
		    HarvestTools = new WELDAZO.CraftLib.ToolType[] {
		        WELDAZO.CraftLib.ToolType.Pickaxe
		    };
		    HarvestMaterials = new WELDAZO.CraftLib.ItemMaterial[] {
		        WELDAZO.CraftLib.ItemMaterial.Wooden,
		        WELDAZO.CraftLib.ItemMaterial.Stone,
		        WELDAZO.CraftLib.ItemMaterial.Iron,
		        WELDAZO.CraftLib.ItemMaterial.Dimond,
		        WELDAZO.CraftLib.ItemMaterial.Golden
		    };
		    // A fixed power of 15, set once here; nothing in this class changes it.
		    PowerLevel = 15;
		    ObjectShadowStrength = 1f;
		    DefaultTextureSlot = 294;
		    PlaceSoundMaterial = "Common";
		    ImpactSoundMaterial = "Stone";
		    DestroySoundMaterial = "Common";
		    FootstepSoundMaterial = "Stone";
		    ExplosionResilience = 30f;
		}
	}
}
