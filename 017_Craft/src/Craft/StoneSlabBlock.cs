/*
 * Slab with eight stone-family types. The constructor gives each type its atlas slot, GetFullBlock
 * turns a slab of a given type into the value of the matching full block, and Initialize sets
 * pickaxe harvesting, stone sounds and blast resistance.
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
    public class StoneSlabBlock : SlabBlock
	{
        public override ItemId ItemId => ItemId.Stone_Slab;
        /// <summary>
        /// Must match the eight slots passed to the base constructor.
        /// </summary>
        public override int TypeCount => 8;

        /// <summary>
        /// One atlas slot per type, in type order; types 0 and 2 share slot 16.
        /// </summary>
        public StoneSlabBlock() : base(new int[]
        {
            16, 58, 16, 6, 45, 39, 283, 286,
        })
        {
        }

        public override Matrix GetMatrixForItemFrame()
        {
            // Adds a quarter turn about X to the base frame matrix.
            return base.GetMatrixForItemFrame() * Matrix.CreateRotationX(MathUtils.PiOver2);
        }

        public override int GetFullBlock(int value)
		{
			// The type read from the data bits picks the full block's contents, so type 3 gives
			// MakeBlockValue(4); any type outside 0–7 falls back to MakeBlockValue(1), the same as
			// type 0.
			switch (GetType(Terrain.ExtractData(value)))
			{
                case 0:
                    return Terrain.MakeBlockValue(1);
                case 1:
                    return Terrain.MakeBlockValue(24);
                case 2:
                    return Terrain.MakeBlockValue(158);
                case 3:
                    return Terrain.MakeBlockValue(4);
                case 4:
                    return Terrain.MakeBlockValue(45);
                case 5:
                    return Terrain.MakeBlockValue(98);
                case 6:
                    return Terrain.MakeBlockValue(112);
                case 7:
                    return Terrain.MakeBlockValue(155);
            }
			return Terrain.MakeBlockValue(1);
		}

        public override void Initialize()
        {
            base.Initialize();
            HarvestTools = new ToolType[] { ToolType.Pickaxe };
            HarvestMaterials = new ItemMaterial[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            InHandScale = 0.3f;
            IsTransparent = true;
            ObjectShadowStrength = 1.0f;
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 30f;
            GetCanBeIgnitedWithFlintAndSteel = false;
        }
    }
}
