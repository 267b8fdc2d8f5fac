/*
 * Stone-brick cube with four types, where the block's data picks one atlas slot for every face; it
 * is harvested with a pickaxe of any listed material.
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
	public class StoneBrickBlock : CubeBlock
	{
        public override ItemId ItemId => ItemId.Stone_Bricks;

        /// <summary>
        /// Slots are listed in data order, so data 3 uses slot 38, which lies before the other
        /// three in the atlas.
        /// </summary>
        private int[] m_textCoords = new int[]
        {
            39,
            40,
            41,
            38,
        };


        public override int TypeCount => 4;

        public override int GetFaceTextureSlot(int face, int value)
		{
			// The whole data value is the index, so data must be 0–3.
			return m_textCoords[Terrain.ExtractData(value)];
		}

		public override void Initialize()
		{
			base.Initialize();
			Hardness = 1.5f;
			HarvestTools = new ToolType[] { ToolType.Pickaxe };
			HarvestMaterials = new ItemMaterial[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
			InHandScale = 0.3f;
			ObjectShadowStrength = 1.0f;
			DefaultTextureSlot = 39;
			PlaceSoundMaterial = "Common";
			ImpactSoundMaterial = "Stone";
			DestroySoundMaterial = "Common";
			FootstepSoundMaterial = "Stone";
			ExplosionResilience = 30f;
		}

		public override int GetHiddenSlotContent(Item item)
		{
			if (item.DecorId != 0) return base.GetHiddenSlotContent(item);
			// With DecorId 0 the result is TypeCount + 2, which is 6.
			return TypeCount + 2;
		}
	}
}
