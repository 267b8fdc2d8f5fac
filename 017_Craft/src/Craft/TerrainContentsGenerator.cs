using System;
using WELDAZO.CraftLib;

namespace Craft
{
	/// <summary>
	/// Generates chunk contents from the world seed: rolling land of stone under dirt and grass, sand
	/// below sea level, water up to sea level, bedrock at the bottom. A flat world is that land
	/// levelled at sea level.
	/// </summary>
	public class TerrainContentsGenerator
	{
		public const int SeaLevel = 64;

		private readonly int m_seed;

		private readonly WorldType m_worldType;

		public TerrainContentsGenerator(long seed, WorldType worldType = WorldType.Endless)
		{
			m_seed = (int)(seed ^ (seed >> 32));
			m_worldType = worldType;
		}

		/// <summary>
		/// The height of the top solid cell of column (x, z).
		/// </summary>
		public int CalculateHeight(int x, int z)
		{
			if (m_worldType == WorldType.Flat)
			{
				return SeaLevel;
			}
			float n = 0.6f * Noise(x / 64f, z / 64f, 0) + 0.3f * Noise(x / 24f, z / 24f, 1) + 0.1f * Noise(x / 8f, z / 8f, 2);
			return Math.Clamp((int)(44 + n * 44f), 1, TerrainChunk.Height - 2);
		}

		/// <summary>
		/// The columns' temperature and humidity (and the generated height as top height).
		/// </summary>
		public void GenerateShafts(TerrainChunk chunk)
		{
			for (int x = 0; x < TerrainChunk.Size; x++)
			{
				for (int z = 0; z < TerrainChunk.Size; z++)
				{
					int wx = chunk.Origin.X + x;
					int wz = chunk.Origin.Y + z;
					int temperature = (int)(Noise(wx / 128f, wz / 128f, 3) * 100f);
					int humidity = (int)(Noise(wx / 128f, wz / 128f, 4) * 15f);
					chunk.SetShaftValueFast(x, z, Terrain.MakeShaftValue(CalculateHeight(wx, wz), temperature, humidity));
				}
			}
		}

		public void GenerateChunkContents(TerrainChunk chunk)
		{
			for (int x = 0; x < TerrainChunk.Size; x++)
			{
				for (int z = 0; z < TerrainChunk.Size; z++)
				{
					int height = CalculateHeight(chunk.Origin.X + x, chunk.Origin.Y + z);
					for (int y = 0; y < TerrainChunk.Height; y++)
					{
						ItemId contents;
						if (y == 0)
						{
							contents = ItemId.Bedrock;
						}
						else if (y < height - 3)
						{
							contents = ItemId.Stone;
						}
						else if (y < height)
						{
							contents = ItemId.Dirt;
						}
						else if (y == height)
						{
							contents = height < SeaLevel ? ItemId.Sand : ItemId.Grass_Block;
						}
						else
						{
							contents = y <= SeaLevel ? ItemId.Flowing_Water : ItemId.Air;
						}
						chunk.SetCellValueFast(x, y, z, Terrain.MakeBlockValue((int)contents));
					}
				}
			}
		}

		/// <summary>
		/// The generated land has no villages, so the search finds none: 0, with the centre as the
		/// village block.
		/// </summary>
		public static int FindNearestVillage(Vector2i center, int radius, out Vector2i villageBlock)
		{
			villageBlock = center;
			return 0;
		}

		/// <summary>
		/// Smooth value noise in 0..1 on a unit lattice; layer picks an independent field.
		/// </summary>
		private float Noise(float x, float y, int layer)
		{
			int ix = (int)MathF.Floor(x);
			int iy = (int)MathF.Floor(y);
			float fx = x - ix;
			float fy = y - iy;
			fx = fx * fx * (3f - 2f * fx);
			fy = fy * fy * (3f - 2f * fy);
			float a = Hash(ix, iy, layer);
			float b = Hash(ix + 1, iy, layer);
			float c = Hash(ix, iy + 1, layer);
			float d = Hash(ix + 1, iy + 1, layer);
			return a + (b - a) * fx + (c - a) * fy + (a - b - c + d) * fx * fy;
		}

		private float Hash(int x, int y, int layer)
		{
			uint h = (uint)(x * 374761393 + y * 668265263 + layer * 1442695041 + m_seed * 1274126177);
			h = (h ^ (h >> 13)) * 1274126177u;
			h ^= h >> 16;
			return (h & 0xFFFFFF) / (float)0xFFFFFF;
		}
	}
}
