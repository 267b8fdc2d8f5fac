using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Chunks;

namespace Craft
{
	/// <summary>
	/// A 16x128x16 column of cells. Cells are stored y first (index = y + x * 128 + z * 2048), so the
	/// index one lower is the cell below; Shafts hold one value per column (x + z * 16).
	/// </summary>
	public class TerrainChunk
	{
		public const int Size = 16;

		public const int Height = 128;

		private readonly SubsystemTerrain m_subsystemTerrain;

		public Vector2i Origin;

		public DimensionType DimensionType;

		public string ChunkPath;

		public int[] Cells = new int[Size * Height * Size];

		public int[] Shafts = new int[Size * Size];

		public TerrainChunkState State;

		public bool ChunkDiffApplied;

		public int BiomeInitedCounter;

		public int _hasVillage;

		public int _biomeId;

		public TerrainGeometrySubsets Geometry = new TerrainGeometrySubsets();

		/// <summary>
		/// What the TCraft mesher found visible in each 16-high chunklet.
		/// </summary>
		public int[] VisibilityMask = new int[Height / Size];

		/// <summary>
		/// The neighbours as GetNb last found them.
		/// </summary>
		public TerrainChunk LeftNeighbor;

		public TerrainChunk RightNeighbor;

		public TerrainChunk ForwardNeighbor;

		public TerrainChunk BackNeighbor;

		/// <summary>
		/// x and z are chunk coordinates; the origin is the chunk's first cell.
		/// </summary>
		public TerrainChunk(int x, int z, SubsystemTerrain subsystemTerrain, DimensionType dimensionType)
		{
			Origin = new Vector2i(x * Size, z * Size);
			m_subsystemTerrain = subsystemTerrain;
			DimensionType = dimensionType;
		}

		public Chunk2i WorldPos => new Chunk2i(Origin, (short)DimensionType);

		public bool IsBiomeInited => BiomeInitedCounter > 0;

		/// <summary>
		/// Loaded, lit and meshed: no longer changing by itself.
		/// </summary>
		public bool IsStable => State == TerrainChunkState.Valid;

		/// <summary>
		/// The cells as TCraft blocks, laid out as TCraft chunks are (index y * 256 + x * 16 + z); a
		/// fresh copy on every read.
		/// </summary>
		public BlockData[] Blocks
		{
			get
			{
				var blocks = new BlockData[Cells.Length];
				for (int i = 0; i < blocks.Length; i++)
				{
					blocks[i] = GetBlock((i >> 4) & 15, i >> 8, i & 15);
				}
				return blocks;
			}
		}

		/// <summary>
		/// The cells' light in the TCraft layout, as block and sky light alike.
		/// </summary>
		public LightData[] Light
		{
			get
			{
				var light = new LightData[Cells.Length];
				for (int i = 0; i < light.Length; i++)
				{
					int value = Terrain.ExtractLight(GetCellValueFast((i >> 4) & 15, i >> 8, i & 15));
					light[i].SetByte((byte)(value | (value << 4)));
				}
				return light;
			}
		}

		public void GetNb()
		{
			LeftNeighbor = GetLeftNeighbor;
			RightNeighbor = GetRightNeighbor;
			ForwardNeighbor = GetForwardNeighbor;
			BackNeighbor = GetBackNeighbor;
		}

		public TerrainChunk GetLeftNeighbor => GetNeighbor(-Size, 0);

		public TerrainChunk GetRightNeighbor => GetNeighbor(Size, 0);

		public TerrainChunk GetBackNeighbor => GetNeighbor(0, -Size);

		public TerrainChunk GetForwardNeighbor => GetNeighbor(0, Size);

		private TerrainChunk GetNeighbor(int dx, int dz) => m_subsystemTerrain?.Terrain.GetChunkAtCell(Origin.X + dx, Origin.Y + dz);

		public static int CalculateCellIndex(int x, int y, int z) => y + x * Height + z * (Height * Size);

		public static bool IsInRange(int x, int y, int z) => x >= 0 && x < Size && y >= 0 && y < Height && z >= 0 && z < Size;

		public static bool IsInRange(Vector3i p) => IsInRange(p.X, p.Y, p.Z);

		public int GetCellValueFast(int index) => Cells[index];

		public int GetCellValueFast(int x, int y, int z) => Cells[CalculateCellIndex(x, y, z)];

		public void SetCellValueFast(int x, int y, int z, int value)
		{
			Cells[CalculateCellIndex(x, y, z)] = value;
		}

		public int GetShaftValueFast(int x, int z) => Shafts[x + z * Size];

		public void SetShaftValueFast(int x, int z, int value)
		{
			Shafts[x + z * Size] = value;
		}

		public int GetTopHeightFast(int x, int z) => Terrain.ExtractTopHeight(GetShaftValueFast(x, z));

		/// <summary>
		/// The highest cell of the column whose contents are not air (0), or 0 for an empty column.
		/// </summary>
		public int CalculateTopmostCellHeight(int x, int z)
		{
			int index = CalculateCellIndex(x, Height - 1, z);
			for (int y = Height - 1; y > 0; y--, index--)
			{
				if (Terrain.ExtractContents(Cells[index]) != 0)
				{
					return y;
				}
			}
			return 0;
		}

		/// <summary>
		/// The cell as a TCraft block (its contents, data and blueprint state converted by its block).
		/// </summary>
		public unsafe BlockData GetBlock(int x, int y, int z)
		{
			int value = GetCellValueFast(x, y, z);
			var data = new BlockData();
			BlocksManager.Blocks[Terrain.ExtractContents(value)].ToTCraft(value, &data);
			return data;
		}

		public BlockData GetBlock(Vector3i p) => GetBlock(p.X & 15, p.Y, p.Z & 15);

		/// <summary>
		/// Cells above or below the world read as air.
		/// </summary>
		public ItemId GetBlockId(int x, int y, int z)
		{
			return y >= 0 && y < Height ? (ItemId)Terrain.ExtractContents(GetCellValueFast(x & 15, y, z & 15)) : ItemId.Air;
		}

		public ItemId GetBlockId(Vector3i p) => GetBlockId(p.X, p.Y, p.Z);

		/// <summary>
		/// Writes one TCraft block at a position inside this chunk.
		/// </summary>
		public void SetBlock(Vector3i p, BlockData data, bool updateCell)
		{
			SetBlock(new List<Vector3i> { new Vector3i(Origin.X + (p.X & 15), p.Y, Origin.Y + (p.Z & 15)) }, new List<BlockData> { data }, updateCell, false);
		}

		/// <summary>
		/// Writes TCraft blocks at world positions in this chunk: through the terrain when updateCell
		/// is set, else straight into the cells for drawing only. With checkBlueprint, cells holding a
		/// blueprint ghost (not built or pre-built) are left as they are.
		/// </summary>
		public unsafe void SetBlock(List<Vector3i> worldPositions, List<BlockData> newBlocks, bool updateCell, bool checkBlueprint)
		{
			for (int i = 0; i < worldPositions.Count; i++)
			{
				Vector3i p = worldPositions[i];
				int current = GetCellValueFast(p.X & 15, p.Y, p.Z & 15);
				var blueprint = (BlueprintState)Terrain.ExtractBlueprint(current);
				if (checkBlueprint && (blueprint == BlueprintState.NotBuilt || blueprint == BlueprintState.PreBuilt))
				{
					continue;
				}
				BlockData data = newBlocks[i];
				int value = BlocksManager.Blocks[(int)data.ItemId].FromTCraft(&data);
				if (updateCell)
				{
					m_subsystemTerrain.ChangeCell(p.X, p.Y, p.Z, value);
				}
				else
				{
					SetCellValueFast(p.X & 15, p.Y, p.Z & 15, Terrain.ReplaceLight(value, Terrain.ExtractLight(current)));
					if (State > TerrainChunkState.InvalidVertices)
					{
						State = TerrainChunkState.InvalidVertices;
					}
				}
			}
		}
	}
}
