/*
 * Configures a pressure plate on top of PressurePlateBlock, changing only its hardness, its
 * harvest rules (a pickaxe of one of five listed materials), its resilience and its texture slot.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class StonePressurePlateBlock : PressurePlateBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Stone_Pressure_Plate);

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
		    // Resilience of 2.5 and slot 303 set its blast resistance and look.
		    ExplosionResilience = 2.5f;
		    DefaultTextureSlot = 303;
		}
	}
}
