/*
 * Defines a four-stage cross block that has no collision, does not block fluids, and takes its
 * texture from its data value.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class NetherWartBlock : CrossBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Nether_Wart);
		public override int TypeCount => 4;
		public override int GetFaceTextureSlot(int face, int value)
		{
			// Data 0 gives 292, 1 and 2 give 291, and 3 gives 290; data of 4 or more throws,
			// because the table has only TypeCount entries.
			return this.m_textCoords[Terrain.ExtractData(value)];
		}
		private int[] m_textCoords = new int[]
		{
			292,
			291,
			291,
			290
		};

		public override void Initialize() {
		    base.Initialize();
		    Hardness = 0f;
		    DefaultIconViewOffset = new Vector3(0f, 0f, 1f);
		    FirstPersonOffset = new Vector3(-0.85f, -0.5f, -1.55f);
		    FirstPersonRotation = new Vector3(0f, 70f, 0f);
		    // Entities pass through it, and fluids are not stopped by it either.
		    IsCollidable = false;
		    IsFluidBlocker = false;
		    IsTransparent = true;
		    LightAttenuation = 1;
		    ObjectShadowStrength = 0f;
		    DefaultTextureSlot = 14;
		    PlaceSoundMaterial = "None";
		    ImpactSoundMaterial = "None";
		    DestroySoundMaterial = "Grass";
		    FootstepSoundMaterial = "None";
		}
	}
}
