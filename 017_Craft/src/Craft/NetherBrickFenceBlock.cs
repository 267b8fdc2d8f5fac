/*
 * Configures a fence with stone sounds, no auto-jump or smooth rise, resilience 30, and
 * flint-and-steel ignition turned off.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class NetherBrickFenceBlock : FenceBlock
	{
		public override ItemId ItemId => ItemId.Nether_Brick_Fence;
		public NetherBrickFenceBlock()
			: base(false, 2147483647)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			NoAutoJump = true;
			NoSmoothRise = true;
			DefaultIconBlockOffset = new Vector3(-0.3f, 0.1f, 0f);
			FirstPersonOffset = new Vector3(-0.55f, -0.5f, -1.4f);
			InHandRotation = new Vector3(90f, 0f, 0f);
			IsTransparent = true;
			DefaultTextureSlot = 24;
			PlaceSoundMaterial = "Common";
			ImpactSoundMaterial = "Stone";
			DestroySoundMaterial = "Common";
			FootstepSoundMaterial = "Stone";
			ExplosionResilience = 30f;
			base.GetCanBeIgnitedWithFlintAndSteel = false;
			// DefaultTextureSlot is assigned twice in this method; this later 283 replaces the 24
			// set above.
			DefaultTextureSlot = 283;
		}
	}
}
