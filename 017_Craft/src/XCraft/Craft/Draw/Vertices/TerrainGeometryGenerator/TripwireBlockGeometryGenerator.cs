/*
 * Builds a flat tripwire quad for one cell. It reads only the four same-level neighbours, each
 * through its own chunk, and turns their contents into a 4-bit link mask (west 1, north 2, east 4,
 * south 8). That mask picks one of four texture slots counted from a fixed base, plus a rotation.
 * The same quad, 0.01 above the cell floor, is then appended to both the face-5 and the face-4
 * subsets, with opposite windings.
 */
using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	internal sealed class TripwireBlockGeometryGenerator : BlockGeometryGeneratorBase
	{
		public TripwireBlockGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain)
		{
		}

		public void GenerateTripwireVertices(int x, int y, int z, int blockValue, TerrainGeometrySubset[] subsetsByFace)
		{
			Color color = Color.White;
			// Texture slots are counted from 330: straight at +0, cross at +1, corner at +2 and
			// tee at +3.
			int baseTextureSlot = 330;
			TerrainChunk northChunk = this.Terrain.GetChunkAtCell(x, z + 1);
			TerrainChunk eastChunk = this.Terrain.GetChunkAtCell(x + 1, z);
			TerrainChunk southChunk = this.Terrain.GetChunkAtCell(x, z - 1);
			TerrainChunk westChunk = this.Terrain.GetChunkAtCell(x - 1, z);
			int light = Terrain.ExtractLight(blockValue);
			float lightIntensity = LightingManager.LightIntensityByLightValueAndFace[light + 64];
			color = new Color((byte)(color.R * lightIntensity), (byte)(color.G * lightIntensity), (byte)(color.B * lightIntensity), color.A);
			int connections = 0;
			int rotation = 0;
			int textureSlot = baseTextureSlot;
			// Only contents are compared, so a neighbour's data and light do not affect linking.
			// The & 15 masks wrap x±1 and z±1 into the neighbour chunk.
			int westContents = Terrain.ExtractContents(westChunk.GetCellValueFast(x - 1 & 15, y, z & 15));
			int eastContents = Terrain.ExtractContents(eastChunk.GetCellValueFast(x + 1 & 15, y, z & 15));
			int northContents = Terrain.ExtractContents(northChunk.GetCellValueFast(x & 15, y, z + 1 & 15));
			int southContents = Terrain.ExtractContents(southChunk.GetCellValueFast(x & 15, y, z - 1 & 15));
			connections |= (TripwireBlock.IsConnect(westContents) ? 1 : 0);
			connections |= (TripwireBlock.IsConnect(northContents) ? 2 : 0);
			connections |= (TripwireBlock.IsConnect(eastContents) ? 4 : 0);
			connections |= (TripwireBlock.IsConnect(southContents) ? 8 : 0);
			// A mask of 0 matches no case and keeps the base slot with rotation 0, the same as a
			// north-south straight.
			switch (connections)
			{
			case 1:
			case 4:
			case 5:
				textureSlot = baseTextureSlot;
				rotation = 1;
				break;
			case 2:
			case 8:
			case 10:
				textureSlot = baseTextureSlot;
				rotation = 0;
				break;
			// The corner cases follow the redstone mapping: 3 gives rotation 2, 6 gives 3, 9 gives
			// 1 and 12 gives 0. For example, west+east+south = 13 is a tee with rotation 1.
			case 3:
				textureSlot = baseTextureSlot + 2;
				rotation = 2;
				break;
			case 6:
				textureSlot = baseTextureSlot + 2;
				rotation = 3;
				break;
			case 7:
				textureSlot = baseTextureSlot + 3;
				rotation = 3;
				break;
			case 9:
				textureSlot = baseTextureSlot + 2;
				rotation = 1;
				break;
			case 11:
				textureSlot = baseTextureSlot + 3;
				rotation = 2;
				break;
			case 12:
				textureSlot = baseTextureSlot + 2;
				rotation = 0;
				break;
			case 13:
				textureSlot = baseTextureSlot + 3;
				rotation = 1;
				break;
			case 14:
				textureSlot = baseTextureSlot + 3;
				rotation = 0;
				break;
			case 15:
				textureSlot = baseTextureSlot + 1;
				rotation = 0;
				break;
			}
			// The increment shifts each corner's rotation argument by one. For example, mask 6
			// ends with corners at 4, 5, 6 and 7.
			rotation++;
			DynamicArray<TerrainVertex> bottomVertices = subsetsByFace[5].Vertices;
			DynamicArray<ushort> bottomIndices = subsetsByFace[5].Indices;
			int bottomTextureSlot = textureSlot;
			// Vertex and index Counts are grown first, and the new entries are filled in place.
			// Because indices are ushort, positions past 65535 would wrap.
			int bottomVertexStart = bottomVertices.Count;
			bottomVertices.Count += 4;
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 0.01f, z, ref color, bottomTextureSlot, rotation, ref bottomVertices[bottomVertexStart]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 0.01f, z, ref color, bottomTextureSlot, 1 + rotation, ref bottomVertices[bottomVertexStart + 1]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 0.01f, z + 1, ref color, bottomTextureSlot, 2 + rotation, ref bottomVertices[bottomVertexStart + 2]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 0.01f, z + 1, ref color, bottomTextureSlot, 3 + rotation, ref bottomVertices[bottomVertexStart + 3]);
			int bottomIndexStart = bottomIndices.Count;
			bottomIndices.Count += 6;
			bottomIndices[bottomIndexStart] = (ushort)bottomVertexStart;
			bottomIndices[bottomIndexStart + 1] = (ushort)(bottomVertexStart + 1);
			bottomIndices[bottomIndexStart + 2] = (ushort)(bottomVertexStart + 2);
			bottomIndices[bottomIndexStart + 3] = (ushort)(bottomVertexStart + 2);
			bottomIndices[bottomIndexStart + 4] = (ushort)(bottomVertexStart + 3);
			bottomIndices[bottomIndexStart + 5] = (ushort)bottomVertexStart;
			// The top copy repeats the bottom positions, texture and rotations exactly. Only its
			// triangle order differs.
			DynamicArray<TerrainVertex> topVertices = subsetsByFace[4].Vertices;
			DynamicArray<ushort> topIndices = subsetsByFace[4].Indices;
			int topTextureSlot = textureSlot;
			int topVertexStart = topVertices.Count;
			topVertices.Count += 4;
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 0.01f, z, ref color, topTextureSlot, rotation, ref topVertices[topVertexStart]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 0.01f, z, ref color, topTextureSlot, 1 + rotation, ref topVertices[topVertexStart + 1]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 0.01f, z + 1, ref color, topTextureSlot, 2 + rotation, ref topVertices[topVertexStart + 2]);
			BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 0.01f, z + 1, ref color, topTextureSlot, 3 + rotation, ref topVertices[topVertexStart + 3]);
			int topIndexStart = topIndices.Count;
			topIndices.Count += 6;
			// The reversed winding (0-2-1, 2-0-3) makes this copy face the opposite way from the
			// face-5 quad.
			topIndices[topIndexStart] = (ushort)topVertexStart;
			topIndices[topIndexStart + 1] = (ushort)(topVertexStart + 2);
			topIndices[topIndexStart + 2] = (ushort)(topVertexStart + 1);
			topIndices[topIndexStart + 3] = (ushort)(topVertexStart + 2);
			topIndices[topIndexStart + 4] = (ushort)topVertexStart;
			topIndices[topIndexStart + 5] = (ushort)(topVertexStart + 3);
		}

		private const float SHIFT = 0.01f;
	}
}
