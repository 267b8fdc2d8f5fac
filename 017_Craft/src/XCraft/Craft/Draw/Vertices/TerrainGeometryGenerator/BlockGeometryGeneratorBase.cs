/*
 * Builds terrain vertices for the block geometry generators. It works out a per-vertex light level
 * from the cells around that vertex, then looks up an intensity for that level and the face. It
 * darkens the block color by that intensity and places a texture corner inside one tile of a 32×32
 * atlas. The SetupCubeVertexFace methods chain these steps, and each writes one vertex in place
 * through a ref. CheckBlueprint runs first for a block and decides whether it is drawn at all and
 * whether its color must change.
 */
using Core;
using Craft;
using XCraft.Craft.Game.Subsystems.Blueprints.Controllers;

namespace XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator
{
	internal class BlockGeometryGeneratorBase
	{
		/// <summary>
		/// Alpha given to blocks drawn in a blueprint state that is neither None, Built nor
		/// NotBuilt, which makes them half transparent.
		/// </summary>
		const byte BlueprintOpacity = 128;

		/// <summary>
		/// Source of chunks, cell values and light for every lighting method below, so it must be
		/// set before any vertex is built.
		/// </summary>
		protected Terrain Terrain;
		protected SubsystemTerrain SubsystemTerrain;

		public BlockGeometryGeneratorBase(Terrain terrain, SubsystemTerrain subsystemTerrain)
		{
			Terrain = terrain;
			SubsystemTerrain = subsystemTerrain;
		}

		/// <summary>
		/// The cell at index in the chunk; a cell above the world (y past its height) reads as 0, as its
		/// index would be the next column's.
		/// </summary>
		private static int CellValueBelowTop(TerrainChunk chunk, int index, int y)
		{
			return y < TerrainChunk.Height ? chunk.GetCellValueFast(index) : 0;
		}

		/// <summary>
		/// Gets the vertex light for face 0 by averaging four cells: column x-1 and column x, both
		/// at z, each taken at y and at the cell just before it in index order.
		/// </summary>
		protected int CalculateVertexLightFace0(int x, int y, int z)
		{
			TerrainChunk chunkAtCellX = Terrain.GetChunkAtCell(x - 1, z);
			// The & 15 turns a world coordinate into a local one within the 16-wide chunk that
			// GetChunkAtCell returned. For x = 0, (0 - 1) & 15 is 15, which is the last cell of
			// the chunk to the west.
			int cellIndex1 = TerrainChunk.CalculateCellIndex(x - 1 & 15, y, z & 15);
			int cellValueFast1 = CellValueBelowTop(chunkAtCellX, cellIndex1, y);
			// Index - 1 is the neighbouring cell along the column layout described on
			// CellValueBelowTop. Index 0 has no such cell, so it reads as 0 (no light).
			int cellValueFast2 = cellIndex1 > 0 ? chunkAtCellX.GetCellValueFast(cellIndex1 - 1) : 0;
			TerrainChunk chunkAtCellXZ = Terrain.GetChunkAtCell(x, z);
			int cellIndex2 = TerrainChunk.CalculateCellIndex(x & 15, y, z & 15);
			int cellValueFast3 = CellValueBelowTop(chunkAtCellXZ, cellIndex2, y);
			int cellValueFast4 = cellIndex2 > 0 ? chunkAtCellXZ.GetCellValueFast(cellIndex2 - 1) : 0;
			// Adding 3 before dividing by 4 rounds the average up. Lights 15, 15, 15 and 14 sum to
			// 59, and (59 + 3) / 4 is 15, where plain division would give 14.
			return (Terrain.ExtractLight(cellValueFast2) + Terrain.ExtractLight(cellValueFast1) + Terrain.ExtractLight(cellValueFast4) + Terrain.ExtractLight(cellValueFast3) + 3) / 4;
		}

		/// <summary>
		/// Same averaging as face 0, but the two columns are z-1 and z at x.
		/// </summary>
		protected int CalculateVertexLightFace1(int x, int y, int z)
		{
			TerrainChunk chunkAtCellZ = Terrain.GetChunkAtCell(x, z - 1);
			int cellIndex1 = TerrainChunk.CalculateCellIndex(x & 15, y, z - 1 & 15);
			int cellValueFast1 = CellValueBelowTop(chunkAtCellZ, cellIndex1, y);
			int cellValueFast2 = cellIndex1 > 0 ? chunkAtCellZ.GetCellValueFast(cellIndex1 - 1) : 0;
			TerrainChunk chunkAtCellXZ = Terrain.GetChunkAtCell(x, z);
			int cellIndex2 = TerrainChunk.CalculateCellIndex(x & 15, y, z & 15);
			int cellValueFast3 = CellValueBelowTop(chunkAtCellXZ, cellIndex2, y);
			int cellValueFast4 = cellIndex2 > 0 ? chunkAtCellXZ.GetCellValueFast(cellIndex2 - 1) : 0;
			return (Terrain.ExtractLight(cellValueFast2) + Terrain.ExtractLight(cellValueFast1) + Terrain.ExtractLight(cellValueFast4) + Terrain.ExtractLight(cellValueFast3) + 3) / 4;
		}

		/// <summary>
		/// Same averaging, over the columns (x-1, z-1) and (x, z-1).
		/// </summary>
		protected int CalculateVertexLightFace2(int x, int y, int z)
		{
			TerrainChunk chunkAtCellXZ = Terrain.GetChunkAtCell(x - 1, z - 1);
			int cellIndex1 = TerrainChunk.CalculateCellIndex(x - 1 & 15, y, z - 1 & 15);
			int cellValueFast1 = CellValueBelowTop(chunkAtCellXZ, cellIndex1, y);
			int cellValueFast2 = cellIndex1 > 0 ? chunkAtCellXZ.GetCellValueFast(cellIndex1 - 1) : 0;
			TerrainChunk chunkAtCellX = Terrain.GetChunkAtCell(x, z - 1);
			int cellIndex2 = TerrainChunk.CalculateCellIndex(x & 15, y, z - 1 & 15);
			int cellValueFast3 = CellValueBelowTop(chunkAtCellX, cellIndex2, y);
			int cellValueFast4 = cellIndex2 > 0 ? chunkAtCellX.GetCellValueFast(cellIndex2 - 1) : 0;
			return (Terrain.ExtractLight(cellValueFast2) + Terrain.ExtractLight(cellValueFast1) + Terrain.ExtractLight(cellValueFast4) + Terrain.ExtractLight(cellValueFast3) + 3) / 4;
		}

		/// <summary>
		/// Same averaging, over the columns (x-1, z-1) and (x-1, z).
		/// </summary>
		protected int CalculateVertexLightFace3(int x, int y, int z)
		{
			TerrainChunk chunkAtCellXZ = Terrain.GetChunkAtCell(x - 1, z - 1);
			int cellIndex1 = TerrainChunk.CalculateCellIndex(x - 1 & 15, y, z - 1 & 15);
			int cellValueFast1 = CellValueBelowTop(chunkAtCellXZ, cellIndex1, y);
			int cellValueFast2 = cellIndex1 > 0 ? chunkAtCellXZ.GetCellValueFast(cellIndex1 - 1) : 0;
			TerrainChunk chunkAtCellX = Terrain.GetChunkAtCell(x - 1, z);
			int cellIndex2 = TerrainChunk.CalculateCellIndex(x - 1 & 15, y, z & 15);
			int cellValueFast3 = CellValueBelowTop(chunkAtCellX, cellIndex2, y);
			int cellValueFast4 = cellIndex2 > 0 ? chunkAtCellX.GetCellValueFast(cellIndex2 - 1) : 0;
			return (Terrain.ExtractLight(cellValueFast2) + Terrain.ExtractLight(cellValueFast1) + Terrain.ExtractLight(cellValueFast4) + Terrain.ExtractLight(cellValueFast3) + 3) / 4;
		}

		/// <summary>
		/// Averages the four cells around the vertex in layer y through Terrain.GetCellValue, with
		/// no second cell per column.
		/// </summary>
		protected int CalculateVertexLightFace4(int x, int y, int z)
		{
			int cellValue1 = Terrain.GetCellValue(x - 1, y, z - 1);
			int cellValue2 = Terrain.GetCellValue(x, y, z - 1);
			int cellValue3 = Terrain.GetCellValue(x - 1, y, z);
			int cellValue4 = Terrain.GetCellValue(x, y, z);
			return (Terrain.ExtractLight(cellValue1) + Terrain.ExtractLight(cellValue2) + Terrain.ExtractLight(cellValue3) + Terrain.ExtractLight(cellValue4) + 3) / 4;
		}

		/// <summary>
		/// Averages the four cells around the vertex in layer y-1, read through
		/// GetCellValueFastChunkExists.
		/// </summary>
		protected int CalculateVertexLightFace5(int x, int y, int z)
		{
			int cellValue1 = Terrain.GetCellValueFastChunkExists(x - 1, y - 1, z - 1);
			int cellValue2 = Terrain.GetCellValueFastChunkExists(x, y - 1, z - 1);
			int cellValue3 = Terrain.GetCellValueFastChunkExists(x - 1, y - 1, z);
			int cellValue4 = Terrain.GetCellValueFastChunkExists(x, y - 1, z);
			return (Terrain.ExtractLight(cellValue1) + Terrain.ExtractLight(cellValue2) + Terrain.ExtractLight(cellValue3) + Terrain.ExtractLight(cellValue4) + 3) / 4;
		}

		/// <summary>
		/// UV corners of one tile, each kept 1/1000 inside the tile edge. Corners 0 to 3 go
		/// bottom-left, bottom-right, top-right, top-left in this order, and entries 4 to 7 repeat
		/// them.
		/// </summary>
		private static readonly Vector2[] _textureCoordinates = new[]
		{
			new Vector2(1f / 1000f, 999f / 1000f),
			new Vector2(999f / 1000f, 999f / 1000f),
			new Vector2(999f / 1000f, 1f / 1000f),
			new Vector2(1f / 1000f, 1f / 1000f),
			new Vector2(1f / 1000f, 999f / 1000f),
			new Vector2(999f / 1000f, 999f / 1000f),
			new Vector2(999f / 1000f, 1f / 1000f),
			new Vector2(1f / 1000f, 1f / 1000f)
		};

		/// <summary>
		/// Height shifts the vertex down from the top of the cell: height 1 puts it at y, and 0.5
		/// at y - 0.5. The float z is truncated to an int only for the light lookup.
		/// </summary>
		protected void SetupCubeVertexFace0(int x, int y,float z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = y + height - 1f;
			int vertexLightFace0 = CalculateVertexLightFace0(x, y, (int)z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace0, 0, textureSlot, corner, ref vertex);
		}

		protected void SetupCubeVertexFace1(float x,int y,int z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = y + height - 1f;
			int vertexLightFace1 = CalculateVertexLightFace1((int)x, y, z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace1, 1, textureSlot, corner, ref vertex);
		}

		protected void SetupCubeVertexFace2(int x,int y,float z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = y + height - 1f;
			int vertexLightFace2 = CalculateVertexLightFace2(x, y, (int)z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace2, 2, textureSlot, corner, ref vertex);
		}

		protected void SetupCubeVertexFace3(float x,int y,int z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = y + height - 1f;
			int vertexLightFace3 = CalculateVertexLightFace3((int)x, y, z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace3, 3, textureSlot, corner, ref vertex);
		}

		protected void SetupCubeVertexFace4(int x,float y,int z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = y + height - 1f;
			int vertexLightFace4 = CalculateVertexLightFace4(x, (int)y, z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace4, 4, textureSlot, corner, ref vertex);
		}

		protected void SetupCubeVertexFace5(int x,float y,int z,float height,int corner,int textureSlot,ref Color color,ref TerrainVertex vertex)
		{
			float positionY = (float)y + height - 1f;
			int vertexLightFace5 = CalculateVertexLightFace5(x, (int)y, z);
			SetupLightCornerVertex(x, positionY, z, ref color, vertexLightFace5, 5, textureSlot, corner, ref vertex);
		}

		/// <summary>
		/// Slot picks the tile: column slot % 32, row slot / 32. Slot 70 with corner 0 gives u =
		/// (0.001 + 6) / 32 ≈ 0.18753 and v = (0.999 + 2) / 32 ≈ 0.09372.
		/// </summary>
		protected static void SetupCornerVertex(float x, float y, float z, ref Color color, int textureSlot, int corner, ref TerrainVertex vertex)
		{
			float textureCoordX = (_textureCoordinates[corner].X + textureSlot % 32) / 32f;
			float textureCoordY = (_textureCoordinates[corner].Y + textureSlot / 32) / 32f;
			SetupVertex(x, y, z, color, textureCoordX, textureCoordY, ref vertex);
		}

		/// <summary>
		/// The table holds 16 entries per face, so light must be 0 to 15 and face 0 to 5. Light 10
		/// on face 3 reads entry 58.
		/// </summary>
		private static void SetupLightCornerVertex(float x, float y, float z, ref Color color, int light, int face, int textureSlot, int corner, ref TerrainVertex vertex)
		{
			float lightIntensity = LightingManager.LightIntensityByLightValueAndFace[light + 16 * face];
			Color vertexColor = CalculateVertexColor(ref color, ref lightIntensity);
			SetupCornerVertex(x, y, z, ref vertexColor, textureSlot, corner, ref vertex);
		}

		protected static void SetupVertex(
			float x, 
			float y,
			float z,
			Color color,
			float textureCoordX,
			float textureCoordY,
			ref TerrainVertex vertex)
		{
			vertex.X = x;
			vertex.Y = y;
			vertex.Z = z;
			// Texture coordinates in 0 to 1 are stored as shorts scaled by 32767.
			vertex.Tx = (short)(textureCoordX * 32767f);
			vertex.Ty = (short)(textureCoordY * 32767f);
			vertex.Color = color;
		}

		/// <summary>
		/// Lets CheckBlueprint hand out a color change that edits the caller's color in place.
		/// </summary>
		protected delegate void SetColor(ref Color color);

		/// <summary>
		/// Returns true when the block should be drawn. None and Built draw with no change, and
		/// NotBuilt returns false so the caller skips the block. Any other state draws, but first
		/// passes replaceColor a setter that the caller must apply to its own color.
		/// </summary>
		protected static bool CheckBlueprint(int blockValue, System.Action<SetColor> replaceColor)
		{
			var blueprintState = (WELDAZO.TCraft.BlueprintState)Terrain.ExtractBlueprint(blockValue);

			switch (blueprintState)
			{
				case WELDAZO.TCraft.BlueprintState.None:
				case WELDAZO.TCraft.BlueprintState.Built:
					return true;
				case WELDAZO.TCraft.BlueprintState.NotBuilt:
					return false;
				default:
					// The setter always sets alpha to BlueprintOpacity. While blueprint placement
					// mode is on and the marker is not valid, it also blends the color halfway
					// toward red.
					var setColor =
						GameManager.IsBlueprintPlacementMode && !BlueprintMarkerBuilder.IsMarkerValid
							? (SetColor)((ref Color c) => c = new Color(Color.Lerp(c, Color.Red, 0.5f), BlueprintOpacity))
							: ((ref Color c) => c = new Color(c, BlueprintOpacity));

					replaceColor(setColor);
					return true;
			}
		}

		/// <summary>
		/// Scales R, G and B by the intensity and truncates each to a byte. Alpha is kept, so the
		/// blueprint transparency survives the lighting.
		/// </summary>
		protected static Color CalculateVertexColor(ref Color color, ref float lightIntensity)
		{
			return new Color(
				(byte)(color.R * lightIntensity),
				(byte)(color.G * lightIntensity),
				(byte)(color.B * lightIntensity),
				color.A);
		}
	}
}
