/*
 * Sets up the baked potato as a non-placeable, non-colliding item drawn flat from the second
 * atlas, with the shared held-item transforms, silent sound materials and texture slot 185.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class BakedPotatoBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Baked_Potato;

		public BakedPotatoBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Base initialization must come first; the assignments after it replace any base
			// values for these properties.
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
			DefaultTextureSlot = 185;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
