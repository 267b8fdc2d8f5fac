/*
 * Configures a pressure plate that can be harvested by hand or with an axe, with wood impact and
 * footstep sounds.
 */
using WELDAZO.TCraft.Headers;
using XCraft.Craft.Items;

namespace Craft
{
	public class WoodenPressurePlateBlock : PressurePlateBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Wooden_Pressure_Plate);

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 0.5f;
		    HarvestTools = new WELDAZO.CraftLib.ToolType[] {
		        WELDAZO.CraftLib.ToolType.None,
		        WELDAZO.CraftLib.ToolType.Axe
		    };
		    ImpactSoundMaterial = "Wood";
		    FootstepSoundMaterial = "Wood";
		    DefaultTextureSlot = 302;
		}



		/// <summary>
		/// Returns 4 for every item, whatever its DecorId.
		/// </summary>
		public override int GetHiddenSlotContent(XCraft.Craft.Items.Item item)
		{
			return 4;
		}
	}
}
