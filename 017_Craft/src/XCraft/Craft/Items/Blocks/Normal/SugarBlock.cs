/*
 * Configures sugar as a flat, non-placeable second-atlas item at slot 101. Unlike the other items
 * here, it sets hardness to zero and is held slightly larger, at scale 0.28, and further out.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class SugarBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Sugar;

		public SugarBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			// Zero hardness, set after the base setup so it overrides the base value.
			Hardness = 0f;
			DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
			FirstPersonScale = 0.28f;
			FirstPersonOffset = new Vector3(-0.85f, -0.5f, -1.35f);
			FirstPersonRotation = new Vector3(-10f, -5f, 0f);
			InHandRotation = new Vector3(0f, 0f, 45f);
			IsCollidable = false;
			IsPlaceable = false;
			IsPlacementTransparent = true;
			IsFluidBlocker = false;
			IsTransparent = true;
			LightAttenuation = 1;
			DefaultTextureSlot = 101;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
