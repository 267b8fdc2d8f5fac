/*
 * Sets cooked porkchop up as a held, non-placeable sprite from the second atlas, texture slot 104.
 * It shares the 0.2 first-person scale and 45 in-hand z rotation of the other foods.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class CookedPorkchopBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Cooked_Porkchop;

		public CookedPorkchopBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// The base runs first; the values below then replace its defaults.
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
			DefaultTextureSlot = 104;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
