using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	/// <summary>
	/// Builds the faces of a block shaped as a cube, each face lit from the cells in front of it;
	/// a face is left out where the neighbour covers it.
	/// </summary>
	internal class CubeGeometryGenerator : BlockGeometryGeneratorBase
	{
		public CubeGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		public void GenerateCubeVertices(Block block, int blockValue, int x, int y, int z, Color color, TerrainGeometrySubset[] subsetsByFace)
		{
			GenerateCubeVertices(block, blockValue, x, y, z, 1f, 1f, 1f, 1f, color, color, color, color, color, -1, subsetsByFace);
		}

		/// <summary>
		/// Heights of the top corners (x, z), (x + 1, z), (x + 1, z + 1), (x, z + 1), in blocks; a
		/// negative overrideTopTextureSlot keeps the block's own top texture.
		/// </summary>
		public void GenerateCubeVertices(Block block, int blockValue, int x, int y, int z, float height11, float height21, float height22, float height12, Color sideColor, Color topColor11, Color topColor21, Color topColor22, Color topColor12, int overrideTopTextureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			bool visible = CheckBlueprint(blockValue, setColor =>
			{
				setColor(ref sideColor);
				setColor(ref topColor11);
				setColor(ref topColor21);
				setColor(ref topColor22);
				setColor(ref topColor12);
				TerrainGeometrySubset transparent = Terrain.GetChunkAtCell(x, z).Geometry.SubsetTransparent;
				subsetsByFace = new[] { transparent, transparent, transparent, transparent, transparent, transparent };
			});
			if (!visible)
			{
				return;
			}
			bool isFull = height11 >= 1f && height21 >= 1f && height22 >= 1f && height12 >= 1f;
			for (int face = 0; face < 6; face++)
			{
				if ((face != 4 || isFull) && !IsFaceShown(x, y, z, face))
				{
					continue;
				}
				int textureSlot = face == 4 && overrideTopTextureSlot >= 0 ? overrideTopTextureSlot : block.GetFaceTextureSlot(face, blockValue);
				GenerateFace(face, x, y, z, height11, height21, height22, height12, sideColor, topColor11, topColor21, topColor22, topColor12, textureSlot, subsetsByFace[face]);
			}
		}

		/// <summary>
		/// Whether the neighbour across face lets that face of the cell show (a block without a class
		/// does); a face toward the world's bottom or top never shows.
		/// </summary>
		protected virtual bool IsFaceShown(int x, int y, int z, int face)
		{
			var offset = CellFace.FaceToPoint3(face);
			if (!Terrain.IsCellValid(x + offset.X, y + offset.Y, z + offset.Z))
			{
				return false;
			}
			int neighborValue = Terrain.GetCellValue(x + offset.X, y + offset.Y, z + offset.Z);
			return BlocksManager.Blocks[Terrain.ExtractContents(neighborValue)]?.IsFaceTransparent(SubsystemTerrain, CellFace.OppositeFace(face), neighborValue) ?? true;
		}

		/// <summary>
		/// One face as a quad, its corners in the order bottom-left, bottom-right, top-right, top-left
		/// as seen from outside.
		/// </summary>
		protected void GenerateFace(int face, int x, int y, int z, float height11, float height21, float height22, float height12, Color sideColor, Color topColor11, Color topColor21, Color topColor22, Color topColor12, int textureSlot, TerrainGeometrySubset subset)
		{
			var vertices = subset.Vertices;
			int count = vertices.Count;
			vertices.Count += 4;
			switch (face)
			{
				case 0:
					SetupCubeVertexFace0(x, y, z + 1, 1f, 0, textureSlot, ref sideColor, ref vertices[count]);
					SetupCubeVertexFace0(x + 1, y, z + 1, 1f, 1, textureSlot, ref sideColor, ref vertices[count + 1]);
					SetupCubeVertexFace0(x + 1, y + 1, z + 1, height22, 2, textureSlot, ref sideColor, ref vertices[count + 2]);
					SetupCubeVertexFace0(x, y + 1, z + 1, height12, 3, textureSlot, ref sideColor, ref vertices[count + 3]);
					break;
				case 1:
					SetupCubeVertexFace1(x + 1, y, z + 1, 1f, 0, textureSlot, ref sideColor, ref vertices[count]);
					SetupCubeVertexFace1(x + 1, y, z, 1f, 1, textureSlot, ref sideColor, ref vertices[count + 1]);
					SetupCubeVertexFace1(x + 1, y + 1, z, height21, 2, textureSlot, ref sideColor, ref vertices[count + 2]);
					SetupCubeVertexFace1(x + 1, y + 1, z + 1, height22, 3, textureSlot, ref sideColor, ref vertices[count + 3]);
					break;
				case 2:
					SetupCubeVertexFace2(x + 1, y, z, 1f, 0, textureSlot, ref sideColor, ref vertices[count]);
					SetupCubeVertexFace2(x, y, z, 1f, 1, textureSlot, ref sideColor, ref vertices[count + 1]);
					SetupCubeVertexFace2(x, y + 1, z, height11, 2, textureSlot, ref sideColor, ref vertices[count + 2]);
					SetupCubeVertexFace2(x + 1, y + 1, z, height21, 3, textureSlot, ref sideColor, ref vertices[count + 3]);
					break;
				case 3:
					SetupCubeVertexFace3(x, y, z, 1f, 0, textureSlot, ref sideColor, ref vertices[count]);
					SetupCubeVertexFace3(x, y, z + 1, 1f, 1, textureSlot, ref sideColor, ref vertices[count + 1]);
					SetupCubeVertexFace3(x, y + 1, z + 1, height12, 2, textureSlot, ref sideColor, ref vertices[count + 2]);
					SetupCubeVertexFace3(x, y + 1, z, height11, 3, textureSlot, ref sideColor, ref vertices[count + 3]);
					break;
				case 4:
					SetupCubeVertexFace4(x, y + 1, z + 1, height12, 0, textureSlot, ref topColor12, ref vertices[count]);
					SetupCubeVertexFace4(x + 1, y + 1, z + 1, height22, 1, textureSlot, ref topColor22, ref vertices[count + 1]);
					SetupCubeVertexFace4(x + 1, y + 1, z, height21, 2, textureSlot, ref topColor21, ref vertices[count + 2]);
					SetupCubeVertexFace4(x, y + 1, z, height11, 3, textureSlot, ref topColor11, ref vertices[count + 3]);
					break;
				default:
					SetupCubeVertexFace5(x, y, z, 1f, 0, textureSlot, ref sideColor, ref vertices[count]);
					SetupCubeVertexFace5(x + 1, y, z, 1f, 1, textureSlot, ref sideColor, ref vertices[count + 1]);
					SetupCubeVertexFace5(x + 1, y, z + 1, 1f, 2, textureSlot, ref sideColor, ref vertices[count + 2]);
					SetupCubeVertexFace5(x, y, z + 1, 1f, 3, textureSlot, ref sideColor, ref vertices[count + 3]);
					break;
			}
			AddQuadIndices(subset, count);
		}

		/// <summary>
		/// The two triangles of the quad whose four corners start at vertex first.
		/// </summary>
		protected static void AddQuadIndices(TerrainGeometrySubset subset, int first)
		{
			var indices = subset.Indices;
			int start = indices.Count;
			indices.Count += 6;
			indices[start] = (ushort)first;
			indices[start + 1] = (ushort)(first + 1);
			indices[start + 2] = (ushort)(first + 2);
			indices[start + 3] = (ushort)(first + 2);
			indices[start + 4] = (ushort)(first + 3);
			indices[start + 5] = (ushort)first;
		}
	}
}
