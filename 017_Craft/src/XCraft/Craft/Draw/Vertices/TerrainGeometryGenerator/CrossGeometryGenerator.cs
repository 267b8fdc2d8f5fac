/*
 * Adds a cross-shaped block to a terrain geometry subset as two crossing vertical quads along the
 * diagonals of the cell. The whole cross takes one light value and one color. Each quad gets
 * triangles in both windings, so it shows from either side. Texture corners are mirrored by the
 * parity of x and z, so neighbouring blocks do not repeat the same image.
 */
using Core;
using Craft;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	internal sealed class CrossGeometryGenerator : BlockGeometryGeneratorBase
	{
		public CrossGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain) { }

		public void GenerateCrossfaceVertices(
			int blockValue,
			int x,
			int y,
			int z,
			Color color,
			int textureSlot,
			TerrainGeometrySubset subset,
			float height = 1f)
		{
			// The callback only runs for blueprint states that are drawn with a tint. It rewrites
			// the captured color and subset parameters, so the block goes into the chunk's
			// transparent subset. This must happen before subset.Vertices is read below.
			bool res = CheckBlueprint(blockValue, setColor =>
			 {
				 setColor(ref color);
				 TerrainChunk chunkAtCell = Terrain.GetChunkAtCell(x, z);
				 subset = chunkAtCell.Geometry.SubsetTransparent;
			 });

			if (!res)
			{
				return;
			}

			// Light comes from the block's own cell value, not from an average of neighbours.
			// Offset 64 is 16 × 4, which is the face-4 row of the intensity table.
			int light = Terrain.ExtractLight(blockValue);
			float lightIntensityFace2 = LightingManager.LightIntensityByLightValueAndFace[light + 64];
			Color vertexColor = CalculateVertexColor(ref color, ref lightIntensityFace2);

			var vertices = subset.Vertices;
			var indices = subset.Indices;
			int count = vertices.Count;
			// Grows the vertex list by 8 at once. The next eight writes fill slots count to count
			// + 7 through refs.
			vertices.Count += 8;

			// When x is odd, corners 0 and 1 swap, and so do 2 and 3. This flips the first quad's
			// texture left to right, and the z test below does the same for the second quad.
			if ((x & 1) == 0)
			{
				SetupCornerVertex(x, y, z, ref vertexColor, textureSlot, 0, ref vertices[count]);
				SetupCornerVertex(x + 1, y, z + 1, ref vertexColor, textureSlot, 1, ref vertices[count + 1]);
				SetupCornerVertex(x + 1, y + height, z + 1, ref vertexColor, textureSlot, 2, ref vertices[count + 2]);
				SetupCornerVertex(x, y + height, z, ref vertexColor, textureSlot, 3, ref vertices[count + 3]);
			}
			else
			{
				SetupCornerVertex(x, y, z, ref vertexColor, textureSlot, 1, ref vertices[count]);
				SetupCornerVertex(x + 1, y, z + 1, ref vertexColor, textureSlot, 0, ref vertices[count + 1]);
				SetupCornerVertex(x + 1, y + height, z + 1, ref vertexColor, textureSlot, 3, ref vertices[count + 2]);
				SetupCornerVertex(x, y + height, z, ref vertexColor, textureSlot, 2, ref vertices[count + 3]);
			}

			if ((z & 1) == 0)
			{
				SetupCornerVertex(x, y, z + 1, ref vertexColor, textureSlot, 0, ref vertices[count + 4]);
				SetupCornerVertex(x + 1, y, z, ref vertexColor, textureSlot, 1, ref vertices[count + 5]);
				SetupCornerVertex(x + 1, y + height, z, ref vertexColor, textureSlot, 2, ref vertices[count + 6]);
				SetupCornerVertex(x, y + height, z + 1, ref vertexColor, textureSlot, 3, ref vertices[count + 7]);
			}
			else
			{
				SetupCornerVertex(x, y, z + 1, ref vertexColor, textureSlot, 1, ref vertices[count + 4]);
				SetupCornerVertex(x + 1, y, z, ref vertexColor, textureSlot, 0, ref vertices[count + 5]);
				SetupCornerVertex(x + 1, y + height, z, ref vertexColor, textureSlot, 3, ref vertices[count + 6]);
				SetupCornerVertex(x, y + height, z + 1, ref vertexColor, textureSlot, 2, ref vertices[count + 7]);
			}

			// Each quad takes 12 indices: triangles (0,1,2) and (0,2,3), each also listed in
			// reverse order. Both windings are emitted, so no side is culled.
			int indexStart = indices.Count;
			indices.Count += 24;
			indices[indexStart] = (ushort)count;
			indices[indexStart + 1] = (ushort)(count + 1);
			indices[indexStart + 2] = (ushort)(count + 2);
			indices[indexStart + 3] = (ushort)(count + 2);
			indices[indexStart + 4] = (ushort)(count + 1);
			indices[indexStart + 5] = (ushort)count;
			indices[indexStart + 6] = (ushort)(count + 2);
			indices[indexStart + 7] = (ushort)(count + 3);
			indices[indexStart + 8] = (ushort)count;
			indices[indexStart + 9] = (ushort)count;
			indices[indexStart + 10] = (ushort)(count + 3);
			indices[indexStart + 11] = (ushort)(count + 2);
			indices[indexStart + 12] = (ushort)(count + 4);
			indices[indexStart + 13] = (ushort)(count + 5);
			indices[indexStart + 14] = (ushort)(count + 6);
			indices[indexStart + 15] = (ushort)(count + 6);
			indices[indexStart + 16] = (ushort)(count + 5);
			indices[indexStart + 17] = (ushort)(count + 4);
			indices[indexStart + 18] = (ushort)(count + 6);
			indices[indexStart + 19] = (ushort)(count + 7);
			indices[indexStart + 20] = (ushort)(count + 4);
			indices[indexStart + 21] = (ushort)(count + 4);
			indices[indexStart + 22] = (ushort)(count + 7);
			indices[indexStart + 23] = (ushort)(count + 6);
		}
	}
}
