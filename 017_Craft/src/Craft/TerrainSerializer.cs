using Core;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Serialization;

namespace Craft
{
	/// <summary>
	/// Keeps each chunk in its own file in the world folder, named by dimension and origin cell:
	/// "c.X.Z.xc" in the upper world, "cn.X.Z.xc" in the other dimension.
	/// </summary>
	public class TerrainSerializer
	{
		private readonly string m_directoryName;

		public TerrainSerializer(string directoryName)
		{
			m_directoryName = directoryName;
		}

		private string GetChunkPath(TerrainChunk chunk)
		{
			string prefix = chunk.DimensionType == DimensionType.Upper ? "c." : "cn.";
			return Storage.GetSystemPath(Storage.CombinePaths(m_directoryName, prefix + chunk.Origin.X + "." + chunk.Origin.Y + ".xc"));
		}

		/// <summary>
		/// A chunk with no path yet gets the one of its origin and dimension.
		/// </summary>
		public void SaveChunkBlocks(TerrainChunk chunk)
		{
			if (string.IsNullOrEmpty(chunk.ChunkPath))
			{
				chunk.ChunkPath = GetChunkPath(chunk);
			}
			ChunkSerializer.SerializeX(chunk);
		}

		/// <summary>
		/// Returns false when the chunk has no file yet.
		/// </summary>
		public bool LoadChunkBlocks(TerrainChunk chunk)
		{
			if (string.IsNullOrEmpty(chunk.ChunkPath))
			{
				chunk.ChunkPath = GetChunkPath(chunk);
			}
			return ChunkSerializer.DeserializeX(chunk);
		}
	}
}
