/*
 * Fills and empties buckets when a bucket item is used. An empty bucket takes a water or lava
 * source cell, but only when the terrain hit is nearer than any body on the same ray. A full water
 * or lava bucket places its fluid at the targeted face and turns back into an empty bucket. Each
 * branch checks a different item id, so at most one acts per call. Spectators and calls that match
 * no branch return false.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using Craft;
using XCraft.Craft.Items;
using Core;
using Core.Media;
using Items = XCraft.Craft.Items;

namespace Craft {
	public class SubsystemBucketBlockBehavior : SubsystemBlockBehavior
	{
		public override int[] HandledBlocks
		{
			get
			{
				// These three ids are handled by this behaviour.
				return new int[3] { 325, 327, 326 };
			}
		}

		public override bool OnUse(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
		{
			if (base.SubsystemGameInfo.WorldSettings.IsSpectator)
			{
				return false;
			}
			ComponentInventory inventory = componentMiner.Inventory;
			Items.Item activeItemInHand = componentMiner.ActiveItemInHand;
			if (activeItemInHand == null)
			{
				return false;
			}
			if (activeItemInHand.ItemId == ItemId.Bucket)
			{
				var val = componentMiner.PickBody(start, direction);
				var val2 = componentMiner.PickTerrainForGathering(start, direction);
				// Terrain wins only if no body was hit, or if the terrain hit is strictly nearer.
				// This stops the bucket gathering fluid behind a creature.
				if (val2 != null && (val == null || val2.Value.Distance < val.Value.Distance))
				{
					CellFace cellFace = val2.Value.CellFace;
					int cellValue = base.SubsystemTerrain.Terrain.GetCellValue(cellFace.X, cellFace.Y, cellFace.Z);
					int num = Terrain.ExtractContents(cellValue);
					int value = Terrain.ExtractData(cellValue);
					Block block = BlocksManager.Blocks[num];
					// Only level-0 fluid cells are taken. For example, a water cell with level 3
					// falls through and nothing happens.
					if (block is WaterBlock && FluidBlock.GetLevel(value) == 0)
					{
						base.SubsystemSoundMaterials.PlaySoundByType(activeItemInHand.ItemId, new Core.Vector3(cellFace.X, cellFace.Y, cellFace.Z), 1f, Block.MaterialSoundType.Use, "Water");
						// The held bucket is used and replaced with a water bucket. The source
						// cell is then destroyed, which removes the fluid from the world.
						inventory.UseActiveItem(ItemAction.Using, -1, Items.ItemSet.GetItemClone(ItemId.Water_Bucket, 0, -1, 0, EnchantmentType.None, 0, -1));
						base.SubsystemTerrain.DestroyCell(cellFace.X, cellFace.Y, cellFace.Z, 0, true, true, null, true, false, false);
						return true;
					}
					if (block is LavaBlock && FluidBlock.GetLevel(value) == 0)
					{
						base.SubsystemSoundMaterials.PlaySoundByType(activeItemInHand.ItemId, new Core.Vector3(cellFace.X, cellFace.Y, cellFace.Z), 1f, Block.MaterialSoundType.Use, "Lava");
						inventory.UseActiveItem(ItemAction.Using, -1, Items.ItemSet.GetItemClone(ItemId.Lava_Bucket, 0, -1, 0, EnchantmentType.None, 0, -1));
						base.SubsystemTerrain.DestroyCell(cellFace.X, cellFace.Y, cellFace.Z, 0, true, true, null, true, false, false);
						return true;
					}
				}
			}
			if (activeItemInHand.ItemId == ItemId.Water_Bucket)
			{
				// In the Nether a water bucket only plays its sound and returns false. No water is
				// placed and the bucket stays full.
				if (Project.IsNether)
				{
					Core.Vector3 position = componentMiner.ComponentCreature.Body.Position;
					base.SubsystemSoundMaterials.PlaySoundByType(activeItemInHand.ItemId, position, 1f, Block.MaterialSoundType.Use, "");
					return false;
				}
				var val3 = componentMiner.PickTerrainForInteraction(start, direction, skipAirBlocks: false);
				// Places block value 8, the water contents, at the targeted face. The bucket is
				// emptied only if Place reports success.
				if (val3 != null && componentMiner.Place(val3.Value, Terrain.MakeBlockValue(8)))
				{
					CellFace cellFace2 = val3.Value.CellFace;
					base.SubsystemSoundMaterials.PlaySoundByType(activeItemInHand.ItemId, new Core.Vector3(cellFace2.X, cellFace2.Y, cellFace2.Z), 1f, Block.MaterialSoundType.Use, "");
					inventory.UseActiveItem(ItemAction.Using, -1, Items.ItemSet.GetItemClone(ItemId.Bucket, 0, -1, 0, EnchantmentType.None, 0, -1));
					return true;
				}
			}
			if (activeItemInHand.ItemId == ItemId.Lava_Bucket)
			{
				var val4 = componentMiner.PickTerrainForInteraction(start, direction, skipAirBlocks: false);
				// Places block value 10, the lava contents. As with water, the bucket becomes
				// empty only after a successful placement.
				if (val4 != null && componentMiner.Place(val4.Value, Terrain.MakeBlockValue(10)))
				{
					CellFace cellFace3 = val4.Value.CellFace;
					base.SubsystemSoundMaterials.PlaySoundByType(activeItemInHand.ItemId, new Core.Vector3(cellFace3.X, cellFace3.Y, cellFace3.Z), 1f, Block.MaterialSoundType.Use, "");
					inventory.UseActiveItem(ItemAction.Using, -1, Items.ItemSet.GetItemClone(ItemId.Bucket, 0, -1, 0, EnchantmentType.None, 0, -1));
					return true;
				}
			}
			// This is reached by an empty bucket that hit nothing gatherable, by a failed
			// placement, or by any other item.
			return false;
		}
	}
}
