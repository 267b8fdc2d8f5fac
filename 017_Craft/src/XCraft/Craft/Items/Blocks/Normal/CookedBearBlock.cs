/*
 * Configures cooked bear as a display-only item: flat sprite from the second atlas, texture slot
 * 235, not placeable or collidable, and silent for placing, impact, breaking and footsteps.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class CookedBearBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Cooked_Bear;

		public CookedBearBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Base defaults are set first and then overwritten property by property below.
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
			DefaultTextureSlot = 235;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
