/*
 * Configures rabbit stew as a display-only sprite from the second atlas at texture slot 196, not
 * placeable or collidable, passing light with attenuation 1 and using no sound materials.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class RabbitStewBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Rabbit_Stew;

		public RabbitStewBlock() : base(AtlasNumber.Second)
		{
		}

		public override void Initialize()
		{
			// Base setup runs first; the values that follow replace its defaults.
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
			DefaultTextureSlot = 196;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
