/*
 * Sets up nether quartz as a display-only item: second atlas, texture slot 176, transparent and
 * non-colliding, with the standard held-item transforms and no sound materials.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class NetherQuartzBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Nether_Quartz;

		public NetherQuartzBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Base initialization precedes the overrides below, which replace its values.
			base.Initialize();
			DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
			FirstPersonScale = 0.2f;
			FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
			FirstPersonRotation = new Vector3(-10f, -5f, 0f);
			InHandRotation = new Vector3(0f, 0f, 45f);
			IsCollidable = false;
			IsPlaceable = false;
			IsPlacementTransparent = true;
			IsFluidBlocker = false;
			IsTransparent = true;
			LightAttenuation = 1;
			DefaultTextureSlot = 176;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
