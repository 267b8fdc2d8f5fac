/*
 * Configures a low-friction cube block that can be broken by hand or with a pickaxe, with
 * SilkTouch set and ice impact sounds.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class PackedIceBlock : CubeBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Packed_Ice);

		public override void Initialize() {
		    base.Initialize();
		    FrictionFactor = 0.1f;
		    Hardness = 0.5f;
		    HarvestTools = new WELDAZO.CraftLib.ToolType[] {
		        WELDAZO.CraftLib.ToolType.None,
		        WELDAZO.CraftLib.ToolType.Pickaxe
		    };
		    // Attenuation of 2 and shadow strength of 0.9 set how it affects light.
		    LightAttenuation = 2;
		    ObjectShadowStrength = 0.9f;
		    DefaultTextureSlot = 68;
		    PlaceSoundMaterial = "Common";
		    ImpactSoundMaterial = "Ice";
		    DestroySoundMaterial = "Common";
		    FootstepSoundMaterial = "None";
		    ExplosionResilience = 2.5f;
		    SilkTouch = true;
		}
	}
}
