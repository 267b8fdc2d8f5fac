using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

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
		/// x and z are chunk coordinates; the origin is the chunk's first cell.
		/// </summary>
		public TerrainChunk(int x, int z, SubsystemTerrain subsystemTerrain, DimensionType dimensionType)
		{
			Origin = new Vector2i(x * Size, z * Size);
			m_subsystemTerrain = subsystemTerrain;
			DimensionType = dimensionType;
		}

		public Chunk2i WorldPos => new Chunk2i(Origin, (short)DimensionType);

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
	}
}
