/*
 * Defines raw fish as a flat, non-placeable second-atlas item at texture slot 206 and fixes the
 * value it reports for its hidden slot.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class RawFishBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Raw_Fish;

		public RawFishBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Ordered first so the assignments below override the base.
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
			DefaultTextureSlot = 206;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}

		/// <summary>
		/// Returns 6 for every raw fish item, whatever its decor id.
		/// </summary>
		public override int GetHiddenSlotContent(Item item)
		{
			return 6;
		}
	}
}
