/*
 * Defines the rabbit's foot as a flat, non-placeable held item drawn at slot 198 of the second
 * atlas, with no collision, no fluid blocking and no sounds.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class RabbitsFootBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Rabbit_s_Foot;

		public RabbitsFootBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Called before the overrides, so the settings below are the ones that stick.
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
			DefaultTextureSlot = 198;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
