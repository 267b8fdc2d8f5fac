/*
 * Defines a six-variant flammable wooden fence whose texture depends on its variant, not on which
 * face is drawn.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;

using XCraft.Craft.Items;
using Core;
using Core.Graphics;

namespace Craft
{
	public class OakFenceBlock : FenceBlock
	{
		public override ItemId ItemId => ItemId.Oak_Fence;
		public override int TypeCount => 6;

		/// <summary>
		/// Rows follow the variant and columns follow the face; every face in a row shares one
		/// slot, and the six rows match TypeCount.
		/// </summary>
		private int[,] _textCoords = new int[,]
		{
			{24, 24, 24, 24, 24, 24},
			{25, 25, 25, 25, 25, 25},
			{26, 26, 26, 26, 26, 26},
			{27, 27, 27, 27, 27, 27},
			{28, 28, 28, 28, 28, 28},
			{30, 30, 30, 30, 30, 30}
		};

		public OakFenceBlock() : base(false, 0x7fffffff)
		{ }

		public override void Initialize() {
		    base.Initialize();
		    NoAutoJump = true;
		    NoSmoothRise = true;
		    FireEncouragement = 0.05f;
		    Flammability = 0.2f;
		    FirstPersonOffset = new Vector3(-0.55f,-0.5f,-1.4f);
		    DefaultIconBlockOffset = new Vector3(-0.3f,0.1f,0f);
		    InHandRotation = new Vector3(90f,0f,0f);
		    IsTransparent = true;
		    DefaultTextureSlot = 24;
		    PlaceSoundMaterial = "Common";
		    ImpactSoundMaterial = "Wood";
		    DestroySoundMaterial = "Common";
		    FootstepSoundMaterial = "Wood";
		}
		public override int GetFaceTextureSlot(int face, int value) {
		    // The row comes from GetType applied to the extracted data, so that result must stay
		    // between 0 and 5.
		    return _textCoords[this.GetType(Terrain.ExtractData(value)), face];
		}
		/// <summary>
		/// An item with DecorId 0 reports TypeCount + 1, which is 7; any other DecorId falls back
		/// to the base rule.
		/// </summary>
		public override int GetHiddenSlotContent(XCraft.Craft.Items.Item item)
		{
			if(item.DecorId != 0)
			{
				return base.GetHiddenSlotContent(item);
			}
			return TypeCount + 1;
		}
	}
}
