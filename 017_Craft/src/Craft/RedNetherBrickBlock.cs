/*
 * Configures a stone-sounding cube block that needs a pickaxe of one of five listed materials,
 * with resilience 30.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class RedNetherBrickBlock : CubeBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Red_Nether_Brick);

		public override void Initialize() {
		    base.Initialize();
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
		    // Full shadow strength and texture slot 284 set how it is drawn.
		    ObjectShadowStrength = 1f;
		    DefaultTextureSlot = 284;
		    PlaceSoundMaterial = "Common";
		    ImpactSoundMaterial = "Stone";
		    DestroySoundMaterial = "Common";
		    FootstepSoundMaterial = "Stone";
		    // Resilience of 30, against 2 or 2.5 for several other blocks here.
		    ExplosionResilience = 30f;
		}
	}
}
