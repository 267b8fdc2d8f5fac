/*
 * Builds redstone wire geometry for one cell. It reads the four horizontal neighbours at the
 * wire's level, one level above and one level below, loading each through its own chunk so that
 * cells on a chunk edge resolve correctly. From those values it builds two 4-bit masks (west 1,
 * north 2, east 4, south 8). The first mask holds same-level and stepping-down links, and the
 * second holds stepping-up links. For each stepping-up link against a non-transparent neighbour,
 * it adds a vertical quad on that neighbour's side. It then chooses a flat texture and rotation
 * from the combined mask and appends a single floor quad to the face-5 subset.
 */
using Core;
using Craft;
using WELDAZO.CraftLib;
using Dirs = Craft.RedstoneWireBlock.Dirs;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	internal sealed class RedstoneWireBlockGeometryGenerator : BlockGeometryGeneratorBase
	{
		public RedstoneWireBlockGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain) : base(terrain, subsystemTerrain)
		{
		}

		public void GenerateRedstoneWireVertices(int x, int y, int z, int blockValue, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			// Neighbour chunks are looked up separately because x±1 or z±1 may fall in an adjacent
			// chunk. All later reads use local coordinates masked to 0–15.
			TerrainChunk chunk = this.Terrain.GetChunkAtCell(x, z);
			TerrainChunk northChunk = this.Terrain.GetChunkAtCell(x, z + 1);
			TerrainChunk eastChunk = this.Terrain.GetChunkAtCell(x + 1, z);
			TerrainChunk southChunk = this.Terrain.GetChunkAtCell(x, z - 1);
			TerrainChunk westChunk = this.Terrain.GetChunkAtCell(x - 1, z);
			Color color = Color.White;
			// The light is the average of the cell's light and the low four bits of its data. For
			// example, light 10 and data nibble 14 give (10+14)>>1 = 12, which is then offset by
			// 64 into the intensity table.
			int light = (Terrain.ExtractLight(blockValue) + (Terrain.ExtractData(blockValue) & 15)) >> 1;
			float lightIntensity = LightingManager.LightIntensityByLightValueAndFace[light + 64];
			color = new Color((byte)(color.R * lightIntensity), (byte)(color.G * lightIntensity), (byte)(color.B * lightIntensity), color.A);
			// The & 15 mask wraps into the neighbour chunk. For example, x = 32 reads local x 15
			// of westChunk. Negative coordinates also wrap, through two's complement.
			int westValue = westChunk.GetCellValueFast(x - 1 & 15, y, z & 15);
			int eastValue = eastChunk.GetCellValueFast(x + 1 & 15, y, z & 15);
			int northValue = northChunk.GetCellValueFast(x & 15, y, z + 1 & 15);
			int southValue = southChunk.GetCellValueFast(x & 15, y, z - 1 & 15);
			int aboveValue;
			int westAboveValue;
			int eastAboveValue;
			int northAboveValue;
			int southAboveValue;
			// At the top level (y = 127), nothing is read above, and every above value is treated
			// as 0.
			if (y < 127)
			{
				aboveValue = chunk.GetCellValueFast(x & 15, y + 1, z & 15);
				westAboveValue = westChunk.GetCellValueFast(x - 1 & 15, y + 1, z & 15);
				eastAboveValue = eastChunk.GetCellValueFast(x + 1 & 15, y + 1, z & 15);
				northAboveValue = northChunk.GetCellValueFast(x & 15, y + 1, z + 1 & 15);
				southAboveValue = southChunk.GetCellValueFast(x & 15, y + 1, z - 1 & 15);
			}
			else
			{
				aboveValue = 0;
				westAboveValue = 0;
				eastAboveValue = 0;
				northAboveValue = 0;
				southAboveValue = 0;
			}
			int westBelowValue;
			int eastBelowValue;
			int northBelowValue;
			int southBelowValue;
			// At y = 0, nothing is read below, and every below value becomes 0.
			if (y > 0)
			{
				westBelowValue = westChunk.GetCellValueFast(x - 1 & 15, y - 1, z & 15);
				eastBelowValue = eastChunk.GetCellValueFast(x + 1 & 15, y - 1, z & 15);
				northBelowValue = northChunk.GetCellValueFast(x & 15, y - 1, z + 1 & 15);
				southBelowValue = southChunk.GetCellValueFast(x & 15, y - 1, z - 1 & 15);
			}
			else
			{
				westBelowValue = 0;
				eastBelowValue = 0;
				northBelowValue = 0;
				southBelowValue = 0;
			}
			Block westBlock = BlocksManager.Blocks[Terrain.ExtractContents(westValue)];
			Block eastBlock = BlocksManager.Blocks[Terrain.ExtractContents(eastValue)];
			Block northBlock = BlocksManager.Blocks[Terrain.ExtractContents(northValue)];
			Block southBlock = BlocksManager.Blocks[Terrain.ExtractContents(southValue)];
			Block aboveBlock = BlocksManager.Blocks[Terrain.ExtractContents(aboveValue)];
			int flatTextureSlot = textureSlot;
			int rotation = 0;
			// Each bit is set by either test. Same-level links come from IsConnect, and links down
			// to the cell below each neighbour come from IsConnect2. The results are OR-ed, so a
			// side counts as linked if either test passes.
			int connections = 0;
			int upConnections = 0;
			connections |= (RedstoneWireBlock.IsConnect(westValue, Direction.West, Direction.East) ? 1 : 0);
			connections |= (RedstoneWireBlock.IsConnect(northValue, Direction.North, Direction.South) ? 2 : 0);
			connections |= (RedstoneWireBlock.IsConnect(eastValue, Direction.East, Direction.West) ? 4 : 0);
			connections |= (RedstoneWireBlock.IsConnect(southValue, Direction.South, Direction.North) ? 8 : 0);
			connections |= (RedstoneWireBlock.IsConnect2(westBelowValue, westBlock, westValue) ? 1 : 0);
			connections |= (RedstoneWireBlock.IsConnect2(northBelowValue, northBlock, northValue) ? 2 : 0);
			connections |= (RedstoneWireBlock.IsConnect2(eastBelowValue, eastBlock, eastValue) ? 4 : 0);
			connections |= (RedstoneWireBlock.IsConnect2(southBelowValue, southBlock, southValue) ? 8 : 0);
			// Each up-link test passes the block and value directly above this wire, not above the
			// neighbour. The same aboveBlock and aboveValue are shared by all four sides.
			upConnections |= (RedstoneWireBlock.IsConnect2(westAboveValue, aboveBlock, aboveValue) ? 1 : 0);
			upConnections |= (RedstoneWireBlock.IsConnect2(northAboveValue, aboveBlock, aboveValue) ? 2 : 0);
			upConnections |= (RedstoneWireBlock.IsConnect2(eastAboveValue, aboveBlock, aboveValue) ? 4 : 0);
			upConnections |= (RedstoneWireBlock.IsConnect2(southAboveValue, aboveBlock, aboveValue) ? 8 : 0);
			// A wall quad is added only when the wire climbs toward this side and the neighbour
			// there is not transparent. The wall uses the texture slot after the base.
			if ((upConnections & 2) != 0 && !northBlock.GetTransparent(northValue))
			{
				DynamicArray<TerrainVertex> northVertices = subsetsByFace[0].Vertices;
				DynamicArray<ushort> northIndices = subsetsByFace[0].Indices;
				int northTextureSlot = textureSlot + 1;
				int northVertexStart = northVertices.Count;
				northVertices.Count += 4;
				// The north wall lies in the plane z+1 and spans the full cell height. Its corners
				// carry fixed rotations 1, 2, 3 and 0, so it is not turned by the flat rotation
				// chosen later.
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y, z + 1, ref color, northTextureSlot, 1, ref northVertices[northVertexStart]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y, z + 1, ref color, northTextureSlot, 2, ref northVertices[northVertexStart + 1]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 1, z + 1, ref color, northTextureSlot, 3, ref northVertices[northVertexStart + 2]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 1, z + 1, ref color, northTextureSlot, 0, ref northVertices[northVertexStart + 3]);
				int northIndexStart = northIndices.Count;
				northIndices.Count += 6;
				northIndices[northIndexStart] = (ushort)northVertexStart;
				northIndices[northIndexStart + 1] = (ushort)(northVertexStart + 1);
				northIndices[northIndexStart + 2] = (ushort)(northVertexStart + 2);
				northIndices[northIndexStart + 3] = (ushort)(northVertexStart + 2);
				northIndices[northIndexStart + 4] = (ushort)(northVertexStart + 3);
				northIndices[northIndexStart + 5] = (ushort)northVertexStart;
			}
			if ((upConnections & 4) != 0 && !eastBlock.GetTransparent(eastValue))
			{
				DynamicArray<TerrainVertex> eastVertices = subsetsByFace[1].Vertices;
				DynamicArray<ushort> eastIndices = subsetsByFace[1].Indices;
				int eastTextureSlot = textureSlot + 1;
				int eastVertexStart = eastVertices.Count;
				eastVertices.Count += 4;
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y, z, ref color, eastTextureSlot, 2, ref eastVertices[eastVertexStart]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 1, z, ref color, eastTextureSlot, 3, ref eastVertices[eastVertexStart + 1]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 1, z + 1, ref color, eastTextureSlot, 0, ref eastVertices[eastVertexStart + 2]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y, z + 1, ref color, eastTextureSlot, 1, ref eastVertices[eastVertexStart + 3]);
				int eastIndexStart = eastIndices.Count;
				eastIndices.Count += 6;
				eastIndices[eastIndexStart] = (ushort)eastVertexStart;
				eastIndices[eastIndexStart + 1] = (ushort)(eastVertexStart + 1);
				eastIndices[eastIndexStart + 2] = (ushort)(eastVertexStart + 2);
				eastIndices[eastIndexStart + 3] = (ushort)(eastVertexStart + 2);
				eastIndices[eastIndexStart + 4] = (ushort)(eastVertexStart + 3);
				eastIndices[eastIndexStart + 5] = (ushort)eastVertexStart;
			}
			// South and west walls use the 0-2-1, 2-0-3 winding, and north and east walls use
			// 0-1-2, 2-3-0. This matches their opposite-facing planes.
			if ((upConnections & 8) != 0 && !southBlock.GetTransparent(southValue))
			{
				DynamicArray<TerrainVertex> southVertices = subsetsByFace[2].Vertices;
				DynamicArray<ushort> southIndices = subsetsByFace[2].Indices;
				int southTextureSlot = textureSlot + 1;
				int southVertexStart = southVertices.Count;
				southVertices.Count += 4;
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y, z, ref color, southTextureSlot, 2, ref southVertices[southVertexStart]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y, z, ref color, southTextureSlot, 1, ref southVertices[southVertexStart + 1]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x + 1, y + 1, z, ref color, southTextureSlot, 0, ref southVertices[southVertexStart + 2]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 1, z, ref color, southTextureSlot, 3, ref southVertices[southVertexStart + 3]);
				int southIndexStart = southIndices.Count;
				southIndices.Count += 6;
				southIndices[southIndexStart] = (ushort)southVertexStart;
				southIndices[southIndexStart + 1] = (ushort)(southVertexStart + 2);
				southIndices[southIndexStart + 2] = (ushort)(southVertexStart + 1);
				southIndices[southIndexStart + 3] = (ushort)(southVertexStart + 2);
				southIndices[southIndexStart + 4] = (ushort)southVertexStart;
				southIndices[southIndexStart + 5] = (ushort)(southVertexStart + 3);
			}
			if ((upConnections & 1) != 0 && !westBlock.GetTransparent(westValue))
			{
				// The west wall sits in the plane x and uses face subset 3. The north, east, south
				// and west walls use subsets 0, 1, 2 and 3.
				DynamicArray<TerrainVertex> westVertices = subsetsByFace[3].Vertices;
				DynamicArray<ushort> westIndices = subsetsByFace[3].Indices;
				int westTextureSlot = textureSlot + 1;
				int westVertexStart = westVertices.Count;
				westVertices.Count += 4;
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y, z, ref color, westTextureSlot, 1, ref westVertices[westVertexStart]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 1, z, ref color, westTextureSlot, 0, ref westVertices[westVertexStart + 1]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y + 1, z + 1, ref color, westTextureSlot, 3, ref westVertices[westVertexStart + 2]);
				BlockGeometryGeneratorBase.SetupCornerVertex(x, y, z + 1, ref color, westTextureSlot, 2, ref westVertices[westVertexStart + 3]);
				int westIndexStart = westIndices.Count;
				westIndices.Count += 6;
				westIndices[westIndexStart] = (ushort)westVertexStart;
				westIndices[westIndexStart + 1] = (ushort)(westVertexStart + 2);
				westIndices[westIndexStart + 2] = (ushort)(westVertexStart + 1);
				westIndices[westIndexStart + 3] = (ushort)(westVertexStart + 2);
				westIndices[westIndexStart + 4] = (ushort)westVertexStart;
				westIndices[westIndexStart + 5] = (ushort)(westVertexStart + 3);
			}
			// Climbing links count as connections for the flat texture, so a wire that only climbs
			// north still draws a straight north piece.
			Dirs dirs = (Dirs)(connections | upConnections);
			switch (dirs)
			{
			// Straight pieces (masks 1, 4, 5 or 2, 8, 10) use the base slot plus 1. For example,
			// 1, 4 and 5 all give rotation 1, and 10 gives rotation 0.
			case Dirs.East:
			case Dirs.West:
			case (Dirs)5:
				flatTextureSlot++;
				rotation = 1;
				break;
			case Dirs.North:
			case Dirs.South:
			case (Dirs)10:
				flatTextureSlot++;
				rotation = 0;
				break;
			// Two-link corners use the base slot plus 3, rotated by which pair is linked. For
			// example, west+north = 3 gives rotation 2.
			case (Dirs)12:
				flatTextureSlot += 3;
				rotation = 0;
				break;
			case (Dirs)9:
				flatTextureSlot += 3;
				rotation = 1;
				break;
			case (Dirs)3:
				flatTextureSlot += 3;
				rotation = 2;
				break;
			case (Dirs)6:
				flatTextureSlot += 3;
				rotation = 3;
				break;
			// Three-link tees use the base slot plus 4, and all four links use plus 2. A mask of 0
			// matches no case, so it keeps the base slot and rotation 0.
			case (Dirs)14:
				flatTextureSlot += 4;
				rotation = 0;
				break;
			case (Dirs)13:
				flatTextureSlot += 4;
				rotation = 1;
				break;
			case (Dirs)11:
				flatTextureSlot += 4;
				rotation = 2;
				break;
			case (Dirs)7:
				flatTextureSlot += 4;
				rotation = 3;
				break;
			case (Dirs)15:
				flatTextureSlot += 2;
				rotation = 0;
				break;
			}
			// After the increment, the floor quad's corners get rotations r through r+3, the same
			// scheme the rail generator uses.
			rotation++;
			// The floor quad lies 0.01 above the cell bottom. Unlike the rail and tripwire, it is
			// written only to the face-5 subset, with a single winding.
			DynamicArray<TerrainVertex> bottomVertices = subsetsByFace[5].Vertices;
			DynamicArray<ushort> bottomIndices = subsetsByFace[5].Indices;
			int bottomTextureSlot = flatTextureSlot;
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
		}

		private const float SHIFT = 0.01f;
	}
}
