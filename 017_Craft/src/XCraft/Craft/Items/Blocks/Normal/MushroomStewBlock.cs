/*
 * Defines mushroom stew as a flat, non-placeable second-atlas item at texture slot 25 and gives it
 * a fixed hidden slot value.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class MushroomStewBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Mushroom_Stew;

		public MushroomStewBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Runs first so the settings that follow overwrite base defaults.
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
			DefaultTextureSlot = 25;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}

		/// <summary>
		/// Returns 3 for any stew item, regardless of its decor id or other state.
		/// </summary>
		public override int GetHiddenSlotContent(Item item)
		{
			return 3;
		}
	}
}
