using System;
using System.Collections.Generic;
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Extensions;

namespace Craft
{
	/// <summary>
	/// The loaded chunks of one world, addressed by cell. A cell value packs contents (bits 0-9), light
	/// (bits 10-13), data (bits 14-29) and the blueprint state (bits 30-31).
	/// </summary>
	public class Terrain : IDisposable
	{
		private readonly Dictionary<Vector2i, TerrainChunk> m_chunks = new Dictionary<Vector2i, TerrainChunk>();

		private TerrainChunk[] m_allocatedChunks;

		public TerrainChunk[] AllocatedChunks
		{
			get
			{
				lock (m_chunks)
				{
					if (m_allocatedChunks == null)
					{
						m_allocatedChunks = new TerrainChunk[m_chunks.Count];
						m_chunks.Values.CopyTo(m_allocatedChunks, 0);
					}
					return m_allocatedChunks;
				}
			}
		}

		public IEnumerable<TerrainChunk> Chunks => AllocatedChunks;

		public TerrainChunk GetChunkAtCoords(int chunkX, int chunkZ)
		{
			lock (m_chunks)
			{
				m_chunks.TryGetValue(new Vector2i(chunkX, chunkZ), out TerrainChunk chunk);
				return chunk;
			}
		}

		public TerrainChunk GetChunkAtCell(int x, int z)
		{
			return GetChunkAtCoords(x >> 4, z >> 4);
		}

		public TerrainChunk AllocateChunk(int chunkX, int chunkZ, TerrainChunk chunk)
		{
			lock (m_chunks)
			{
				m_chunks[new Vector2i(chunkX, chunkZ)] = chunk;
				m_allocatedChunks = null;
			}
			return chunk;
		}

		public void FreeChunk(TerrainChunk chunk)
		{
			lock (m_chunks)
			{
				m_chunks.Remove(new Vector2i(chunk.Origin.X >> 4, chunk.Origin.Y >> 4));
				m_allocatedChunks = null;
			}
		}

		public bool IsCellValid(int x, int y, int z) => y >= 0 && y < TerrainChunk.Height;

		public int GetCellValue(int x, int y, int z)
		{
			if (!IsCellValid(x, y, z))
			{
				return 0;
			}
			TerrainChunk chunk = GetChunkAtCell(x, z);
			return chunk != null ? chunk.GetCellValueFast(x & 15, y, z & 15) : 0;
		}

		public int GetCellValue(Vector3i p) => GetCellValue(p.X, p.Y, p.Z);

		public int GetCellValueFast(int x, int y, int z) => GetCellValue(x, y, z);

		public int GetCellValueFast(Vector3i p) => GetCellValue(p);

		/// <summary>
		/// The chunk of the column must be loaded.
		/// </summary>
		public int GetCellValueFastChunkExists(int x, int y, int z)
		{
			return GetChunkAtCell(x, z).GetCellValueFast(x & 15, y, z & 15);
		}

		public void SetCellValueFast(int x, int y, int z, int value)
		{
			if (!IsCellValid(x, y, z))
			{
				return;
			}
			GetChunkAtCell(x, z)?.SetCellValueFast(x & 15, y, z & 15, value);
		}

		public int GetCellContents(int x, int y, int z) => ExtractContents(GetCellValue(x, y, z));

		public int GetCellContentsFast(int x, int y, int z) => ExtractContents(GetCellValueFast(x, y, z));

		public int GetCellContentsFast(Vector3i p) => GetCellContentsFast(p.X, p.Y, p.Z);

		public int GetCellLight(int x, int y, int z) => ExtractLight(GetCellValue(x, y, z));

		public int GetCellLightFast(int x, int y, int z) => ExtractLight(GetCellValueFast(x, y, z));

		/// <summary>
		/// The six face neighbours of a cell with their values.
		/// </summary>
		public Tuple<Vector3i, int>[] GetCellValueAround(int x, int y, int z)
		{
			var result = new Tuple<Vector3i, int>[Vector3i.Directions6.Length];
			for (int i = 0; i < result.Length; i++)
			{
				Vector3i p = new Vector3i(x, y, z) + Vector3i.Directions6[i];
				result[i] = Tuple.Create(p, GetCellValue(p));
			}
			return result;
		}

		/// <summary>
		/// The facing that leads from one cell to a face neighbour; None when they are no neighbours.
		/// </summary>
		public static Direction GetDirectionToBlock(Vector3i from, Vector3i to) => (to - from).ToDirrection();

		public int GetShaftValue(int x, int z)
		{
			TerrainChunk chunk = GetChunkAtCell(x, z);
			return chunk != null ? chunk.GetShaftValueFast(x & 15, z & 15) : 0;
		}

		public int GetTopHeight(int x, int z) => ExtractTopHeight(GetShaftValue(x, z));

		public int GetTemperature(int x, int z) => ExtractTemperature(GetShaftValue(x, z));

		/// <summary>
		/// The highest non-air cell of the column, or 0 when the column is empty or not loaded.
		/// </summary>
		public int CalculateTopmostCellHeight(int x, int z)
		{
			TerrainChunk chunk = GetChunkAtCell(x, z);
			return chunk != null ? chunk.CalculateTopmostCellHeight(x & 15, z & 15) : 0;
		}

		public void Dispose()
		{
			lock (m_chunks)
			{
				m_chunks.Clear();
				m_allocatedChunks = null;
			}
		}

		public static int ToCell(float x) => (int)MathF.Floor(x);

		public static Vector3i ToCell(Vector3 p) => new Vector3i(ToCell(p.X), ToCell(p.Y), ToCell(p.Z));

		public static Vector3i ToCell(float x, float y, float z) => new Vector3i(ToCell(x), ToCell(y), ToCell(z));

		public static Vector2i ToCell(Vector2 p) => new Vector2i(ToCell(p.X), ToCell(p.Y));

		public static int ToChunk(int x) => x >> 4;

		public static Vector2i ToChunk(Vector2 p) => new Vector2i(ToChunk(ToCell(p.X)), ToChunk(ToCell(p.Y)));

		public static int ExtractContents(int value) => value & 0x3FF;

		public static int ExtractLight(int value) => (value >> 10) & 0xF;

		public static int ExtractData(int value) => (value >> 14) & 0xFFFF;

		public static int ExtractBlueprint(int value) => (value >> 30) & 3;

		public static int MakeBlockValue(int contents) => contents & 0x3FF;

		public static int MakeBlockValue(int contents, int light, int data)
		{
			return (contents & 0x3FF) | ((light & 0xF) << 10) | ((data & 0xFFFF) << 14);
		}

		public static int MakeBlockValue(int contents, int light, int data, int blueprint)
		{
			return MakeBlockValue(contents, light, data) | ((blueprint & 3) << 30);
		}

		public static int ReplaceContents(int value, int contents) => (value & ~0x3FF) | (contents & 0x3FF);

		public static int ReplaceLight(int value, int light) => (value & ~(0xF << 10)) | ((light & 0xF) << 10);

		public static int ReplaceData(int value, int data) => (value & ~(0xFFFF << 14)) | ((data & 0xFFFF) << 14);

		/// <summary>
		/// A shaft value packs the column's top height (bits 0-7), temperature (bits 8-15: 15 or less is
		/// cold, 100 or more hot and dry) and humidity (bits 16-19).
		/// </summary>
		public static int ExtractTopHeight(int value) => value & 0xFF;

		public static int ExtractTemperature(int value) => (value >> 8) & 0xFF;

		public static int ReplaceTopHeight(int value, int topHeight) => (value & ~0xFF) | (topHeight & 0xFF);

		public static int MakeShaftValue(int topHeight, int temperature, int humidity)
		{
			return (topHeight & 0xFF) | ((temperature & 0xFF) << 8) | ((humidity & 0xF) << 16);
		}
	}
}
