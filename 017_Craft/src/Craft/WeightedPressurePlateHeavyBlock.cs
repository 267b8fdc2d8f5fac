/*
 * Configures a pressure plate that needs a pickaxe of one of five listed materials, with hardness
 * 0.5 and resilience 2.5.
 */
using WELDAZO.TCraft.Headers;

namespace Craft
{
	public class WeightedPressurePlateHeavyBlock : PressurePlateBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Weighted_Pressure_Plate_Heavy);

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 0.5f;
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
		    ExplosionResilience = 2.5f;
		    // Slot 64 is the only setting that differs from the light variant, which uses 63.
		    DefaultTextureSlot = 64;
		}
	}
}
