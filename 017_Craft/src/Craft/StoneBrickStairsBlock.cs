/*
 * Stone-brick stairs: a StairsBlock drawn from atlas slot 39, with pickaxe harvesting, blast
 * resistance and stone sounds applied on top of the stair defaults.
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
	public class StoneBrickStairsBlock : StairsBlock
	{
        public override ItemId ItemId => ItemId.Stone_Brick_Stairs;

		public StoneBrickStairsBlock() : base(39)
		{
		}

		/// <summary>
		/// Stairs of another stone, one atlas slot per type.
		/// </summary>
		protected StoneBrickStairsBlock(int[] textureSlots) : base(textureSlots)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			Hardness = 1.5f;
			HarvestTools = new ToolType[] { ToolType.Pickaxe };
			HarvestMaterials = new ItemMaterial[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
			ExplosionResilience = 30f;
			// Replaces the Wood impact and footstep sounds set by StairsBlock.Initialize, which
			// has already run.
			ImpactSoundMaterial = "Stone";
			FootstepSoundMaterial = "Stone";
			GetCanBeIgnitedWithFlintAndSteel = false;
		}
	}
}
