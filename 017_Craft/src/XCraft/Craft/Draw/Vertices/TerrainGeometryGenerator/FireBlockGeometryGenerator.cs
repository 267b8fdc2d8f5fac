using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	/// <summary>
	/// Builds fire as the four side walls of its cell, seen from inside and out, at full light:
	/// fire shines by itself.
	/// </summary>
	internal sealed class FireBlockGeometryGenerator : BlockGeometryGeneratorBase
	{
		public FireBlockGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		public void GenerateFireVertices(int x, int y, int z, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			for (int face = 0; face < 4; face++)
			{
				Vector3 normal = CellFace.FaceToVector3(face);
				Vector3 right = new Vector3(normal.Z, 0f, -normal.X);
				Vector3 bottomLeft = new Vector3(x + 0.5f, y, z + 0.5f) + 0.5f * normal - 0.5f * right;
				Vector3 bottomRight = bottomLeft + right;
				FlatGeometryGenerator.AddDoubleSidedQuad(subsetsByFace[face], bottomLeft, bottomRight, bottomRight + Vector3.UnitY, bottomLeft + Vector3.UnitY, Color.White, textureSlot);
			}
		}
	}
}
