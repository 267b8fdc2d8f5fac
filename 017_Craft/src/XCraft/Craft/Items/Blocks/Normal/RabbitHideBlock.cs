/*
 * Sets up rabbit hide as a flat second-atlas item at texture slot 198 minus one, slot 197, that is
 * non-placeable, non-colliding and silent, with the shared held-item transforms.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class RabbitHideBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Rabbit_Hide;

		public RabbitHideBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Must precede the property assignments so they take precedence over the base.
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
			DefaultTextureSlot = 197;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
