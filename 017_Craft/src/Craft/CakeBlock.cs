/*
 * Defines a seven-variant block where the variant, taken from the block value's data, picks a
 * prebuilt mesh and a matching collision box. Initialize builds one mesh per variant and derives
 * each collision box from that mesh, so drawing and collision share one source. GetPlacementValue
 * refuses some targets by returning placement data with nothing set. The static Use method feeds
 * the player, then moves the stored variant forward by one and writes air once the last variant is
 * passed.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;
using XCraft.Craft.Items;

namespace Craft
{
	public class CakeBlock : Block
	{
		public const int Index = (int)ItemId.Cake_Block;

		/// <summary>
		/// Sized 7 to match TypeCount; Initialize writes one entry per variant and would index past
		/// the end if TypeCount grew beyond 7.
		/// </summary>
		private readonly BoundingBox[][] _collisionBoxes = new BoundingBox[7][];
		private BlockMesh[] _blockMesh;
		/// <summary>
		/// Texture slot per face index 0 to 5: the first four faces share 172, face 4 uses 171 and
		/// face 5 uses 174; any other face index throws.
		/// </summary>
		private int[] _textCoords = new int[] { 172, 172, 172, 172, 171, 174 };

		public override ItemId ItemId => ItemId.Cake_Block;
		public override int TypeCount => 7;

		public override void Initialize()
		{
			base.Initialize();
			_blockMesh = new BlockMesh[this.TypeCount];
			for (int i = 0; i < this.TypeCount; i++)
			{
				// Each mesh is built from a single BlockData carrying variant i as its decor byte,
				// translated by half a unit on each axis.
				_blockMesh[i] = WELDAZO.TCraft.Mesh.MeshBuilder.CreateMesh(new WELDAZO.TCraft.Blocks.BlockData[]
				{
					new WELDAZO.TCraft.Blocks.BlockData((WELDAZO.CraftLib.ItemId)BlockIndex, (byte)i, (WELDAZO.CraftLib.Direction)1, 7, 14, (WELDAZO.CraftLib.Direction)1u,0)
				}, WELDAZO.CraftLib.Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Core.Color.White, null, false);
				// The box is computed from the mesh just built, so variant i collides with the
				// shape it draws.
				_collisionBoxes[i] = new Core.BoundingBox[]
				{
					_blockMesh[i].CalculateBoundingBox()
				};
			}
			Hardness = 0.1f;
			HarvestTools = new ToolType[0];
			DefaultIconBlockOffset = new Vector3(0f, 0.2f, 0f);
			FirstPersonScale = 0.25f;
			FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
			FirstPersonRotation = new Vector3(0f, 60f, 0f);
			InHandScale = 0.3f;
			InHandOffset = new Vector3(0f, 0.12f, -0.2f);
			InHandRotation = new Vector3(65f, 0f, 0f);
			IsTransparent = true;
			LightAttenuation = 1;
			DefaultTextureSlot = 128;
			PlaceSoundMaterial = "Common";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "Common";
			FootstepSoundMaterial = "None";
		}

		public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
		{
			// Data of 7 or more, or an empty slot, returns null instead of throwing.
			int num = Terrain.ExtractData(value);
			if (num >= this._collisionBoxes.Length || this._collisionBoxes[num] == null)
			{
				return null;
			}
			return this._collisionBoxes[num];
		}

		public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
		{
			return true;
		}

		public override BlockPlacementData GetPlacementValue(
			SubsystemTerrain subsystemTerrain,
			ComponentMiner componentMiner,
			int value,
			TerrainRaycastResult raycastResult)
		{
			BlockPlacementData dataForPlacement = new BlockPlacementData();
			// Reads the cell that GetOppositeCell gives for the hit face, then the cell directly
			// below it.
			BlockDataPosition blockDataPosition1 = subsystemTerrain.World.GetBlockDataPosition(raycastResult.CellFace.GetOppositeCell(), false);
			BlockData blockData1 = blockDataPosition1.BlockData;
			BlockData blockData2 = blockDataPosition1.Down().BlockData;
			// A match on any listed plant in that cell, a non-collidable block below, or a melon,
			// pumpkin, chest, furnace or crafting table below returns the data with Value and
			// CellFace unset.
			if (blockData1.ItemId == WELDAZO.CraftLib.ItemId.Beetroot_Block || blockData1.ItemId == WELDAZO.CraftLib.ItemId.Crops || blockData1.ItemId == WELDAZO.CraftLib.ItemId.Potato_Block || (blockData1.ItemId == WELDAZO.CraftLib.ItemId.Carrot_Block || blockData1.ItemId == WELDAZO.CraftLib.ItemId.Flower) || (blockData1.ItemId == WELDAZO.CraftLib.ItemId.Brown_Mushroom || blockData1.ItemId == WELDAZO.CraftLib.ItemId.Red_Mushroom) || (blockData1.ItemId == WELDAZO.CraftLib.ItemId.Sugar_Canes || !blockData2.IsCollidable || (blockData2.ItemId == WELDAZO.CraftLib.ItemId.Melon_block || blockData2.ItemId == WELDAZO.CraftLib.ItemId.Pumpkin) || (blockData2.ItemId == WELDAZO.CraftLib.ItemId.Chest || blockData2.ItemId == WELDAZO.CraftLib.ItemId.Furnace || blockData2.ItemId == WELDAZO.CraftLib.ItemId.Crafting_Table)))
				return dataForPlacement;
			dataForPlacement.Value = value;
			dataForPlacement.CellFace = raycastResult.CellFace;
			return dataForPlacement;
		}

		public override void GenerateTerrainVertices(
			BlockGeometryGenerator generator,
			TerrainGeometrySubsets geometry,
			int value,
			int x,
			int y,
			int z)
		{
			int num = Terrain.ExtractData(value);
			// Out-of-range data emits no vertices for the cell; valid meshes go into the opaque
			// subset.
			if (num >= this._blockMesh.Length || this._blockMesh[num] == null)
				return;
			generator.GenerateNewMeshVertices(x, y, z, value, this._blockMesh[num], Core.Color.White, new Core.Matrix?(), geometry.SubsetOpaque);
		}

		public override void DrawBlock(
			PrimitivesRenderer3D primitivesRenderer,
			int value,
			Core.Color color,
			float size,
			ref Core.Matrix matrix,
			DrawBlockEnvironmentData environmentData)
		{
			// Items and icons always draw variant 0's mesh, whatever data the value holds.
			BlocksManager.DrawMeshBlock(primitivesRenderer, this._blockMesh[0], color, size, ref matrix, environmentData);
		}

		public override int GetFaceTextureSlot(int face, int value)
		{
			return this._textCoords[face];
		}
		/// <summary>
		/// One instance shared by every call to Use: FoodProperties built from 2, 0.4f and false.
		/// </summary>
		private static FoodProperties _foodProperties = new FoodProperties(2, 0.4f, false);
		public static bool Use(
			ComponentPlayer cPlayer,
			WELDAZO.CraftLib.Vector3i blockWorldPos,
			SubsystemTerrain ssTerrain)
		{
			// The player eats before the block changes, and every path that completes returns
			// true.
			cPlayer.ComponentVitalStats.EatFood(_foodProperties);
			BlockDataPosition blockDataPosition = ssTerrain.World.GetBlockDataPosition(blockWorldPos, false);
			BlockData blockData = blockDataPosition.Chunk.GetBlock(blockDataPosition.InChunkPos);
			// The chunk and in-chunk position used for the write are recomputed from the world
			// position, separately from the read above.
			TerrainChunk chunk = ssTerrain.World.GetChunk(WELDAZO.CraftLibCore.Helpers.BlockHelper.WorldToChunkPosition(blockWorldPos));
			WELDAZO.CraftLib.Vector3i blockArrayPos = WELDAZO.CraftLibCore.Helpers.BlockHelper.WorldToBlockArrayPos(blockWorldPos);
			// Next variant: DecorId 5 becomes 6 and stays a block, while DecorId 6 becomes 7 and
			// the cell turns to air.
			byte num = (byte)(blockData.DecorId + 1);
			WELDAZO.TCraft.Blocks.BlockData newData;
			if (num < 7)
				newData = new WELDAZO.TCraft.Blocks.BlockData((WELDAZO.CraftLib.ItemId)92, num, (WELDAZO.CraftLib.Direction)1, 7, 14, (WELDAZO.CraftLib.Direction)1u, 0);
			else
				newData = new BlockData(WELDAZO.CraftLib.ItemId.Air, 0);
			chunk.SetBlock(blockArrayPos, newData, false);
			return true;
		}
	}
}
