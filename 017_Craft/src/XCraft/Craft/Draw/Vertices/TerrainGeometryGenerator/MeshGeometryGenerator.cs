using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	/// <summary>
	/// Puts a block model's triangles into the terrain at its cell, moved by an optional matrix and
	/// tinted by the colour, each vertex shaded by the face it looks to.
	/// </summary>
	internal sealed class MeshGeometryGenerator : BlockGeometryGeneratorBase
	{
		public MeshGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		/// <summary>
		/// The old models are lit face by face from the cell in front of each face; facesMap, when
		/// given, names the cell face that lights each model face.
		/// </summary>
		public void GenerateOldMeshVertices(int x, int y, int z, int blockValue, BlockMesh blockMesh, Color color, Matrix? matrix, int[] facesMap, TerrainGeometrySubset subset)
		{
			GenerateMeshVertices(x, y, z, blockValue, blockMesh, color, matrix, subset, face =>
			{
				int lightFace = facesMap != null ? facesMap[face] : face;
				var offset = CellFace.FaceToPoint3(lightFace);
				return Terrain.GetCellLight(x + offset.X, y + offset.Y, z + offset.Z) + 16 * lightFace;
			});
		}

		/// <summary>
		/// The new models are lit by their own cell.
		/// </summary>
		public void GenerateNewMeshVertices(int x, int y, int z, int blockValue, BlockMesh blockMesh, Color color, Matrix? matrix, TerrainGeometrySubset subset)
		{
			int light = Terrain.ExtractLight(blockValue);
			GenerateMeshVertices(x, y, z, blockValue, blockMesh, color, matrix, subset, face => light + 16 * face);
		}

		/// <summary>
		/// lightIndex gives, for a model face, the entry of LightIntensityByLightValueAndFace to use.
		/// </summary>
		private void GenerateMeshVertices(int x, int y, int z, int blockValue, BlockMesh blockMesh, Color color, Matrix? matrix, TerrainGeometrySubset subset, System.Func<int, int> lightIndex)
		{
			if (!CheckBlueprint(blockValue, setColor =>
			{
				setColor(ref color);
				subset = Terrain.GetChunkAtCell(x, z).Geometry.SubsetTransparent;
			}))
			{
				return;
			}
			var vertices = subset.Vertices;
			int count = vertices.Count;
			vertices.Count += blockMesh.Vertices.Count;
			var cell = new Vector3(x, y, z);
			for (int i = 0; i < blockMesh.Vertices.Count; i++)
			{
				BlockMeshVertex meshVertex = blockMesh.Vertices[i];
				Vector3 position = (matrix.HasValue ? Vector3.Transform(meshVertex.Position, matrix.Value) : meshVertex.Position) + cell;
				float intensity = LightingManager.LightIntensityByLightValueAndFace[lightIndex((int)meshVertex.Face)];
				var tint = new Color(meshVertex.Color.R * color.R / 255, meshVertex.Color.G * color.G / 255, meshVertex.Color.B * color.B / 255, meshVertex.Color.A * color.A / 255);
				SetupVertex(position.X, position.Y, position.Z, CalculateVertexColor(ref tint, ref intensity), meshVertex.TextureCoordinates.X, meshVertex.TextureCoordinates.Y, ref vertices[count + i]);
			}
			var indices = subset.Indices;
			int start = indices.Count;
			indices.Count += blockMesh.Indices.Count;
			for (int i = 0; i < blockMesh.Indices.Count; i++)
			{
				indices[start + i] = (ushort)(count + blockMesh.Indices[i]);
			}
		}
	}
}
