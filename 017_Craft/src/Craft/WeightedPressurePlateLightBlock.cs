/*
 * Configures a pressure plate that needs a pickaxe of one of five listed materials, with hardness
 * 0.5 and resilience 2.5.
 */
using WELDAZO.TCraft.Headers;

namespace Craft
{
	public class WeightedPressurePlateLightBlock : PressurePlateBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Weighted_Pressure_Plate_Light);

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
		    // Slot 63 is the only setting that differs from the heavy variant, which uses 64.
		    DefaultTextureSlot = 63;
		}
	}
}
