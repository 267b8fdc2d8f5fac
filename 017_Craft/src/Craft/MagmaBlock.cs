/*
 * Configures a cube block that emits light, has EternalBurning set, and is harvested with a
 * pickaxe of any of five listed materials.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class MagmaBlock : CubeBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Magma_Block);

		/// <summary>
		/// Returns 8 for every value; the data bits are never read.
		/// </summary>
		public override int GetEmittedLightAmount(int value) {
		    return 8;
		}

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 0.4f;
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
		    ObjectShadowStrength = 1f;
		    DefaultTextureSlot = 278;
		    PlaceSoundMaterial = "Common";
		    ImpactSoundMaterial = "Stone";
		    DestroySoundMaterial = "Common";
		    FootstepSoundMaterial = "Stone";
		    // Resilience of 2, well below the 30 used by the brick and redstone blocks here.
		    ExplosionResilience = 2f;
		    EternalBurning = true;
		}
	}
}
