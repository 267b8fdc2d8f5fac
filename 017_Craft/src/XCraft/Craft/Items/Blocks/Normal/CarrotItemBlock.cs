/*
 * Sets up the carrot item as a transparent, walk-through sprite from the second atlas at texture
 * slot 187, held with the same scale, offset and rotations as the other food items here.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class CarrotItemBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Carrot_Item;

		public CarrotItemBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Must run before the assignments below, which replace base values.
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
			DefaultTextureSlot = 187;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
