/*
 * Configures the beetroot item for display only: second atlas, texture slot 214, no collision or
 * placement, light passing through with attenuation 1, and "None" for all four sound materials.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class BeetrootItemBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Beetroot_item;

		public BeetrootItemBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Runs before the overrides below, so those assignments are the values the item keeps.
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
			DefaultTextureSlot = 214;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
