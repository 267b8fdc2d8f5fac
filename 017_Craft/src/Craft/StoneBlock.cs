/*
 * Stone cube with seven types, where the block's data picks one atlas slot that is used on every
 * face.
 */
using Core;
using Core.Graphics;
using XCraft;
using XCraft.Craft;
using Core.Serialization;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
	public class StoneBlock : CubeBlock
	{
        public override ItemId ItemId => ItemId.Stone;

        private int[] m_textCoords = new int[]
        {
            16, 17, 18, 19, 20, 21, 22
        };

		public override int TypeCount => 7;

        public override int GetFaceTextureSlot(int face, int value)
		{
			// The whole data value indexes the table, so data must be 0–6; data 3 gives slot 19.
			return m_textCoords[Terrain.ExtractData(value)];
		}

		public override void Initialize()
		{
			base.Initialize();
			Hardness = 1.5f;
			HarvestTools = new ToolType[] { ToolType.Pickaxe };
			HarvestMaterials = new ItemMaterial[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
			ObjectShadowStrength = 1.0f;
			PlaceSoundMaterial = "Common";
			ImpactSoundMaterial = "Stone";
			DestroySoundMaterial = "Common";
			FootstepSoundMaterial = "Stone";
			ExplosionResilience = 30f;
			SilkTouch = true;
		}

		public override int GetHiddenSlotContent(Item item)
		{
			// Items with a nonzero DecorId defer to the base class; otherwise the result is
			// TypeCount, which is 7.
			if (item.DecorId != 0) return base.GetHiddenSlotContent(item);
			return TypeCount;
		}
	}
}
