using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	/// <summary>
	/// Builds flat blocks: a sheet against a wall (vertical) or lying at a height in its cell
	/// (horizontal), visible from both sides and lit by its own cell.
	/// </summary>
	internal sealed class FlatGeometryGenerator : BlockGeometryGeneratorBase
	{
		/// <summary>
		/// How far a wall sheet stands off the wall it hangs on.
		/// </summary>
		private const float WallGap = 0.05f;

		public FlatGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		/// <summary>
		/// The sheet faces the block's rotation and hangs on the wall behind it.
		/// </summary>
		public void GenerateVerticalFlatVertices(Block block, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
		{
			Color color = Color.White;
			TerrainGeometrySubset subset = geometry.SubsetAlphaTest;
			if (!CheckBlueprint(value, setColor =>
			{
				setColor(ref color);
				subset = geometry.SubsetTransparent;
			}))
			{
				return;
			}
			int face = block.GetRotation(Terrain.ExtractData(value));
			Vector3 normal = CellFace.FaceToVector3(face);
			Vector3 right = new Vector3(normal.Z, 0f, -normal.X);
			// From the middle of the wall behind, standing off it by the gap.
			Vector3 center = new Vector3(x + 0.5f, y + 0.5f, z + 0.5f) - (0.5f - WallGap) * normal;
			Vector3 bottomLeft = center - 0.5f * right - 0.5f * Vector3.UnitY;
			Vector3 bottomRight = center + 0.5f * right - 0.5f * Vector3.UnitY;
			AddDoubleSidedQuad(subset, bottomLeft, bottomRight, bottomRight + Vector3.UnitY, bottomLeft + Vector3.UnitY, Light(value, face, color), block.GetFaceTextureSlot(face, value));
		}

		/// <summary>
		/// The sheet spans the cell less the margins, height above the cell's bottom.
		/// </summary>
		public void GenerateHorizontalFlatVertices(int blockValue, int x, int y, int z, float leftMarginX, float rightMarginX, float nearMarginZ, float farMarginZ, float height, Color color, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			TerrainGeometrySubset subset = subsetsByFace[4];
			if (!CheckBlueprint(blockValue, setColor =>
			{
				setColor(ref color);
				subset = Terrain.GetChunkAtCell(x, z).Geometry.SubsetTransparent;
			}))
			{
				return;
			}
			float top = y + height;
			float x1 = x + leftMarginX, x2 = x + 1 - rightMarginX, z1 = z + nearMarginZ, z2 = z + 1 - farMarginZ;
			AddDoubleSidedQuad(subset, new Vector3(x1, top, z2), new Vector3(x2, top, z2), new Vector3(x2, top, z1), new Vector3(x1, top, z1), Light(blockValue, 4, color), textureSlot);
		}

		private static Color Light(int value, int face, Color color)
		{
			float intensity = LightingManager.LightIntensityByLightValueAndFace[Terrain.ExtractLight(value) + 16 * face];
			return CalculateVertexColor(ref color, ref intensity);
		}

		/// <summary>
		/// Corners bottom-left, bottom-right, top-right, top-left; the triangles go both ways round.
		/// </summary>
		internal static void AddDoubleSidedQuad(TerrainGeometrySubset subset, Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Color color, int textureSlot)
		{
			var vertices = subset.Vertices;
			int count = vertices.Count;
			vertices.Count += 4;
			SetupCornerVertex(p1.X, p1.Y, p1.Z, ref color, textureSlot, 0, ref vertices[count]);
			SetupCornerVertex(p2.X, p2.Y, p2.Z, ref color, textureSlot, 1, ref vertices[count + 1]);
			SetupCornerVertex(p3.X, p3.Y, p3.Z, ref color, textureSlot, 2, ref vertices[count + 2]);
			SetupCornerVertex(p4.X, p4.Y, p4.Z, ref color, textureSlot, 3, ref vertices[count + 3]);
			var indices = subset.Indices;
			int start = indices.Count;
			indices.Count += 12;
			ushort[] order = { 0, 1, 2, 2, 3, 0, 2, 1, 0, 0, 3, 2 };
			for (int i = 0; i < order.Length; i++)
			{
				indices[start + i] = (ushort)(count + order[i]);
			}
		}
	}
}
