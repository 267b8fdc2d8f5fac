/*
 * Emits one flat rail quad for a block cell. It derives a light-scaled colour, a texture slot, a
 * texture rotation and per-corner heights from the block value's light, data and contents. It then
 * appends the same four corners twice: once to the face-5 subset and once to the face-4 subset,
 * each time with the opposite triangle winding. The generator reads no shared state beyond what
 * the base class holds, and each call only appends to the subsets it is given.
 */
using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	internal sealed class RailBlockGeometryGenerator : BlockGeometryGeneratorBase
	{
		public RailBlockGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain)
		{
		}

		public void GenerateRailVertices(int x, int y, int z, int blockValue, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			Color color = Color.White;
			// The packed light value is offset by 64 to index the intensity table, and the factor
			// then scales opaque white into a grey tint shared by every corner.
			int light = Terrain.ExtractLight(blockValue);
			float lightIntensity = LightingManager.LightIntensityByLightValueAndFace[light + 64];
			color = new Color((byte)(color.R * lightIntensity), (byte)(color.G * lightIntensity), (byte)(color.B * lightIntensity), color.A);
			int railTextureSlot = textureSlot;
			int rotation = 0;
			int[] heights = new int[4];
			RailDir railDir = (RailDir)RailBlock.GetDir(Terrain.ExtractData(blockValue));
			// Rails whose contents value is not 66 and whose power is above 6 use the next texture
			// slot. For example, power 7 turns slot s into s+1, while power 6 keeps s.
			if (Terrain.ExtractContents(blockValue) != 66 && RailBlock.GetPower(Terrain.ExtractData(blockValue)) > 6)
			{
				railTextureSlot++;
			}
			// Straight rails pick rotation 0 or 1. Ascending rails raise one edge, and curves move
			// 26 slots further on with rotations 0–3. Any other direction leaves rotation 0 and
			// every corner flat.
			switch (railDir)
			{
			case RailDir.EAST_WEST:
				rotation = 0;
				break;
			case RailDir.NORTH_SOUTH:
				rotation = 1;
				break;
			// heights[i] belongs to corner i in the order (x,z), (x+1,z), (x+1,z+1), (x,z+1).
			// Corners 1 and 2 both lie on the x+1 edge, so that edge is raised one block.
			case RailDir.ASCENDING_EAST:
				heights[1] = (heights[2] = 1);
				break;
			case RailDir.ASCENDING_WEST:
				heights[3] = (heights[0] = 1);
				break;
			case RailDir.ASCENDING_NORTH:
				rotation = 1;
				heights[2] = (heights[3] = 1);
				break;
			case RailDir.ASCENDING_SOUTH:
				rotation = 1;
				heights[0] = (heights[1] = 1);
				break;
			case RailDir.NORTH_EAST:
				railTextureSlot += 26;
				rotation = 2;
				break;
			case RailDir.SOUTH_EAST:
				railTextureSlot += 26;
				rotation = 3;
				break;
			case RailDir.SOUTH_WEST:
				railTextureSlot += 26;
				rotation = 0;
				break;
			case RailDir.NORTH_WEST:
				railTextureSlot += 26;
				rotation = 1;
				break;
			}
			// After the increment, the four corners get rotation values r, r+1, r+2 and r+3. For a
			// NORTH_SOUTH rail, r is 2, so the corners get 2, 3, 4 and 5.
			rotation++;
			DynamicArray<TerrainVertex> bottomVertices = subsetsByFace[5].Vertices;
			DynamicArray<ushort> bottomIndices = subsetsByFace[5].Indices;
			int bottomTextureSlot = railTextureSlot;
			int bottomVertexStart = bottomVertices.Count;
			// Count is grown before the corners are written through ref into the new slots. The
			// previous Count is the index of the first new vertex.
			bottomVertices.Count += 4;
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + (float)heights[0] + 0.01f, z, ref color, bottomTextureSlot, rotation, ref bottomVertices[bottomVertexStart]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + (float)heights[1] + 0.01f, z, ref color, bottomTextureSlot, 1 + rotation, ref bottomVertices[bottomVertexStart + 1]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + (float)heights[2] + 0.01f, z + 1, ref color, bottomTextureSlot, 2 + rotation, ref bottomVertices[bottomVertexStart + 2]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + (float)heights[3] + 0.01f, z + 1, ref color, bottomTextureSlot, 3 + rotation, ref bottomVertices[bottomVertexStart + 3]);
			int bottomIndexStart = bottomIndices.Count;
			bottomIndices.Count += 6;
			// Indices are cast to ushort, so they only stay correct while the subset holds at most
			// 65536 vertices. The two triangles are 0-1-2 and 2-3-0.
			bottomIndices[bottomIndexStart] = (ushort)bottomVertexStart;
			bottomIndices[bottomIndexStart + 1] = (ushort)(bottomVertexStart + 1);
			bottomIndices[bottomIndexStart + 2] = (ushort)(bottomVertexStart + 2);
			bottomIndices[bottomIndexStart + 3] = (ushort)(bottomVertexStart + 2);
			bottomIndices[bottomIndexStart + 4] = (ushort)(bottomVertexStart + 3);
			bottomIndices[bottomIndexStart + 5] = (ushort)bottomVertexStart;
			// The top subset gets identical positions and texture, lifted 0.01 above the cell
			// floor plus any corner height.
			DynamicArray<TerrainVertex> topVertices = subsetsByFace[4].Vertices;
			DynamicArray<ushort> topIndices = subsetsByFace[4].Indices;
			int topTextureSlot = railTextureSlot;
			int topVertexStart = topVertices.Count;
			topVertices.Count += 4;
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + (float)heights[0] + 0.01f, z, ref color, topTextureSlot, rotation, ref topVertices[topVertexStart]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + (float)heights[1] + 0.01f, z, ref color, topTextureSlot, 1 + rotation, ref topVertices[topVertexStart + 1]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + (float)heights[2] + 0.01f, z + 1, ref color, topTextureSlot, 2 + rotation, ref topVertices[topVertexStart + 2]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + (float)heights[3] + 0.01f, z + 1, ref color, topTextureSlot, 3 + rotation, ref topVertices[topVertexStart + 3]);
			int topIndexStart = topIndices.Count;
			topIndices.Count += 6;
			// The order 0-2-1, 2-0-3 reverses the bottom quad's winding, so the two quads face
			// opposite ways.
			topIndices[topIndexStart] = (ushort)topVertexStart;
			topIndices[topIndexStart + 1] = (ushort)(topVertexStart + 2);
			topIndices[topIndexStart + 2] = (ushort)(topVertexStart + 1);
			topIndices[topIndexStart + 3] = (ushort)(topVertexStart + 2);
			topIndices[topIndexStart + 4] = (ushort)topVertexStart;
			topIndices[topIndexStart + 5] = (ushort)(topVertexStart + 3);
		}

		private const float RAIL_SHIFT = 0.01f;
	}
}
