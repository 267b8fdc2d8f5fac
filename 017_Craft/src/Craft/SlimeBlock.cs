/*
 * Configures a cube block with slime sounds for every event, ground drag enabled, SilkTouch set
 * and a BouncingValue of 0.9.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class SlimeBlock : CubeBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Slime);

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 0.6f;
		    ObjectShadowStrength = 1f;
		    DefaultTextureSlot = 340;
		    PlaceSoundMaterial = "Slime";
		    ImpactSoundMaterial = "Slime";
		    DestroySoundMaterial = "Slime";
		    FootstepSoundMaterial = "Slime";
            GroundDragEnabled = true;
            SilkTouch = true;
            BouncingValue = 0.9f;
		}
	}
}
