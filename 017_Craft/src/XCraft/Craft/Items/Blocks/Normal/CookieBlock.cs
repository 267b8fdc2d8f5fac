/*
 * Configures the cookie as a flat second-atlas item at texture slot 123 that cannot be placed,
 * collided with or block fluids, and makes no sound.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class CookieBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Cookie;

		public CookieBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Ordered before the assignments so each one overrides the base setting.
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
			DefaultTextureSlot = 123;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
