using System;
using System.Collections.Generic;
using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace Craft
{
	/// <summary>
	/// The world's cells: loads chunks from their files or generates them, keeps their sky light,
	/// and changes cells for the game.
	/// </summary>
	public class SubsystemTerrain : Subsystem, IUpdateable
	{
		public static bool IsLoggerEnable;

		public static bool IsDisableDrawing;

		public Terrain Terrain { get; private set; } = new Terrain();

		private WELDAZO.TCraft.World m_world;

		private BlockGeometryGenerator m_blockGeometryGenerator;

		/// <summary>
		/// The cells as TCraft blocks.
		/// </summary>
		public WELDAZO.TCraft.World World => m_world ?? (m_world = new WELDAZO.TCraft.World(this));

		public TerrainContentsGenerator TerrainContentsGenerator { get; set; }

		public TerrainSerializer TerrainSerializer { get; set; }

		public DimensionType DimensionType { get; set; } = DimensionType.Upper;

		public int ModificationCounter { get; private set; }

		public SubsystemFurnitureBlockBehavior SubsystemFurnitureBlockBehavior { get; private set; }

		public SubsystemPlayers SubsystemPlayers { get; private set; }

		public int UpdateOrder => 0;

		public SubsystemGameInfo SubsystemGameInfo { get; private set; }

		/// <summary>
		/// Chunks are kept in the world's directory and generated from its seed and type; a world
		/// without a directory (made in memory) keeps its chunks in memory and generates nothing.
		/// GameInfo loads first.
		/// </summary>
		public override void Load(ValuesDictionary valuesDictionary)
		{
			SubsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
			SubsystemFurnitureBlockBehavior = Project.FindSubsystem<SubsystemFurnitureBlockBehavior>();
			SubsystemPlayers = Project.FindSubsystem<SubsystemPlayers>(true);
			if (SubsystemGameInfo.DirectoryName != null)
			{
				TerrainSerializer = new TerrainSerializer(SubsystemGameInfo.DirectoryName);
				TerrainContentsGenerator = new TerrainContentsGenerator(SubsystemGameInfo.WorldSettings.WorldData.RandomSeed, SubsystemGameInfo.WorldSettings.WorldData.WorldType);
			}
		}

		/// <summary>
		/// Keeps loaded the chunks within the visibility range of every player and lets go (saved) of
		/// those a chunk further out; chunks whose cells changed become valid again.
		/// </summary>
		public void Update(float dt)
		{
			int range = SettingsManager.VisibilityRange;
			var needed = new HashSet<Vector2i>();
			foreach (ComponentPlayer componentPlayer in SubsystemPlayers.ComponentPlayers)
			{
				Vector3 position = componentPlayer.Body.Position;
				Vector2i min = Terrain.ToChunk(new Vector2(position.X - range, position.Z - range));
				Vector2i max = Terrain.ToChunk(new Vector2(position.X + range, position.Z + range));
				for (int x = min.X; x <= max.X; x++)
				{
					for (int z = min.Y; z <= max.Y; z++)
					{
						needed.Add(new Vector2i(x, z));
						LoadChunk(x, z);
					}
				}
			}
			foreach (TerrainChunk chunk in Terrain.AllocatedChunks)
			{
				var coords = new Vector2i(chunk.Origin.X >> 4, chunk.Origin.Y >> 4);
				if (!needed.Contains(coords) && !needed.Contains(coords + Vector2i.Left) && !needed.Contains(coords + Vector2i.Right) && !needed.Contains(coords + Vector2i.Forward) && !needed.Contains(coords + Vector2i.Back))
				{
					FreeChunk(chunk);
				}
				else if (chunk.State == TerrainChunkState.InvalidVertices && AreNeighborsLoaded(coords))
				{
					GenerateChunkVertices(chunk);
				}
			}
		}

		private void FreeChunk(TerrainChunk chunk)
		{
			TerrainSerializer?.SaveChunkBlocks(chunk);
			SubsystemRedstone subsystemRedstone = Project?.FindSubsystem<SubsystemRedstone>();
			subsystemRedstone?.RedstoneManager?.RemoveChunk(chunk);
			subsystemRedstone?.HopperManager?.RemoveChunk(chunk);
			Terrain.FreeChunk(chunk);
		}

		/// <summary>
		/// Lets go (saved) of every chunk; the chunks loaded from then on are those of the dimension.
		/// </summary>
		public void ChangeDimension(DimensionType dimensionType)
		{
			foreach (TerrainChunk chunk in Terrain.AllocatedChunks)
			{
				FreeChunk(chunk);
			}
			DimensionType = dimensionType;
		}

		/// <summary>
		/// Allocates the chunk at chunk coordinates (x, z): its saved cells when it has a file,
		/// else generated contents, then sky light; then the behaviours of its blocks learn of them.
		/// </summary>
		public TerrainChunk LoadChunk(int chunkX, int chunkZ)
		{
			TerrainChunk chunk = Terrain.GetChunkAtCoords(chunkX, chunkZ);
			if (chunk != null)
			{
				return chunk;
			}
			chunk = new TerrainChunk(chunkX, chunkZ, this, DimensionType);
			chunk.State = TerrainChunkState.InvalidContents;
			TerrainContentsGenerator?.GenerateShafts(chunk);
			bool isLoaded = TerrainSerializer != null && TerrainSerializer.LoadChunkBlocks(chunk);
			if (!isLoaded)
			{
				TerrainContentsGenerator?.GenerateChunkContents(chunk);
			}
			else
			{
				// The circuits of a chunk read from its file join the world's.
				Project?.FindSubsystem<SubsystemRedstone>()?.RedstoneManager?.AddChunkToRedstone(chunk);
			}
			chunk.State = TerrainChunkState.InvalidLight;
			UpdateLight(chunk);
			Terrain.AllocateChunk(chunkX, chunkZ, chunk);
			// The behaviours of the blocks in it learn of them (a chest gets its entity, a sign its text).
			SubsystemBlockBehaviors subsystemBlockBehaviors = Project?.FindSubsystem<SubsystemBlockBehaviors>();
			for (int i = 0; subsystemBlockBehaviors != null && i < chunk.Cells.Length; i++)
			{
				foreach (SubsystemBlockBehavior behavior in subsystemBlockBehaviors.GetBlockBehaviors(Terrain.ExtractContents(chunk.Cells[i])))
				{
					behavior.OnBlockGenerated(chunk.Cells[i], chunk.Origin.X + i / TerrainChunk.Height % TerrainChunk.Size, i % TerrainChunk.Height, chunk.Origin.Y + i / (TerrainChunk.Height * TerrainChunk.Size), isLoaded);
				}
			}
			return chunk;
		}

		/// <summary>
		/// Whether the eight chunks around the chunk at coords are there: a block's geometry is lit
		/// from the cells around it.
		/// </summary>
		private bool AreNeighborsLoaded(Vector2i coords)
		{
			for (int x = -1; x <= 1; x++)
			{
				for (int z = -1; z <= 1; z++)
				{
					if (Terrain.GetChunkAtCoords(coords.X + x, coords.Y + z) == null)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Makes the chunk's geometry anew: every block in it adds its triangles through the
		/// geometry generator; the chunk is then valid.
		/// </summary>
		public void GenerateChunkVertices(TerrainChunk chunk)
		{
			m_blockGeometryGenerator = m_blockGeometryGenerator ?? new BlockGeometryGenerator(Terrain, this);
			chunk.Geometry = new TerrainGeometrySubsets();
			for (int x = 0; x < TerrainChunk.Size; x++)
			{
				for (int z = 0; z < TerrainChunk.Size; z++)
				{
					for (int y = 0; y < TerrainChunk.Height; y++)
					{
						int value = chunk.GetCellValueFast(x, y, z);
						int contents = Terrain.ExtractContents(value);
						if (contents != 0)
						{
							BlocksManager.Blocks[contents]?.GenerateTerrainVertices(m_blockGeometryGenerator, chunk.Geometry, value, chunk.Origin.X + x, y, chunk.Origin.Y + z);
						}
					}
				}
			}
			chunk.State = TerrainChunkState.Valid;
		}

		public void SaveChunks()
		{
			foreach (TerrainChunk chunk in Terrain.AllocatedChunks)
			{
				TerrainSerializer?.SaveChunkBlocks(chunk);
			}
		}

		public override void Save(ValuesDictionary valuesDictionary)
		{
			SaveChunks();
		}

		/// <summary>
		/// Recomputes the top heights and the sky light of every column: full light down to the topmost
		/// cell, dark below it.
		/// </summary>
		public void UpdateLight(TerrainChunk chunk)
		{
			for (int x = 0; x < TerrainChunk.Size; x++)
			{
				for (int z = 0; z < TerrainChunk.Size; z++)
				{
					UpdateColumnLight(chunk, x, z);
				}
			}
			chunk.State = TerrainChunkState.InvalidVertices;
		}

		private static void UpdateColumnLight(TerrainChunk chunk, int x, int z)
		{
			int topHeight = chunk.CalculateTopmostCellHeight(x, z);
			chunk.SetShaftValueFast(x, z, Terrain.ReplaceTopHeight(chunk.GetShaftValueFast(x, z), topHeight));
			int index = TerrainChunk.CalculateCellIndex(x, 0, z);
			for (int y = 0; y < TerrainChunk.Height; y++, index++)
			{
				chunk.Cells[index] = Terrain.ReplaceLight(chunk.Cells[index], y > topHeight ? 15 : 0);
			}
		}

		public void ChangeCell(int x, int y, int z, int value, bool updateModificationCounter = true, Component changer = null, bool notifyBehaviors = true, bool dontChangeSoundMaterial = false, bool ignoreAllTerrainOperationModes = false)
		{
			if (!Terrain.IsCellValid(x, y, z))
			{
				return;
			}
			TerrainChunk chunk = Terrain.GetChunkAtCell(x, z);
			if (chunk == null)
			{
				return;
			}
			int oldValue = chunk.GetCellValueFast(x & 15, y, z & 15);
			value = Terrain.ReplaceLight(value, Terrain.ExtractLight(oldValue));
			if (value == oldValue)
			{
				return;
			}
			chunk.SetCellValueFast(x & 15, y, z & 15, value);
			UpdateColumnLight(chunk, x & 15, z & 15);
			if (chunk.State > TerrainChunkState.InvalidVertices)
			{
				chunk.State = TerrainChunkState.InvalidVertices;
			}
			if (updateModificationCounter)
			{
				ModificationCounter++;
			}
			if (notifyBehaviors)
			{
				Project?.FindSubsystem<SubsystemBlockBehaviors>()?.OnCellChanged(x, y, z, oldValue, value, changer as ComponentMiner);
			}
		}

		public void ChangeCell(Vector3i p, int value, bool updateModificationCounter = true, Component changer = null, bool notifyBehaviors = true, bool dontChangeSoundMaterial = false, bool ignoreAllTerrainOperationModes = false)
		{
			ChangeCell(p.X, p.Y, p.Z, value, updateModificationCounter, changer, notifyBehaviors, dontChangeSoundMaterial, ignoreAllTerrainOperationModes);
		}

		/// <summary>
		/// Breaks the block at (x, y, z): unless noDrop, what it drops lies there as pickables. A
		/// miner gets the drops only when the tool in its hand harvests the block.
		/// </summary>
		public void DestroyCell(int x, int y, int z, int newValue = 0, bool noDrop = false, bool noParticleSystem = false, Component destroyer = null, bool updateModificationCounter = true, bool dontChangeSoundMaterial = false, bool ignoreAllTerrainOperationModes = false)
		{
			int oldValue = Terrain.GetCellValue(x, y, z);
			ChangeCell(x, y, z, newValue, updateModificationCounter, destroyer, true, dontChangeSoundMaterial, ignoreAllTerrainOperationModes);
			Block block = BlocksManager.Blocks[Terrain.ExtractContents(oldValue)];
			var miner = destroyer as ComponentMiner;
			if (noDrop || block == null || Terrain.ExtractContents(oldValue) == 0 || (miner != null && !block.IsHarvestedBy(miner.ActiveItemInHand)))
			{
				return;
			}
			var drops = new List<BlockDropValue>();
			block.GetDropValues(oldValue, miner?.ComponentPlayer, drops);
			SubsystemPickables subsystemPickables = Project?.FindSubsystem<SubsystemPickables>();
			foreach (BlockDropValue drop in drops)
			{
				subsystemPickables?.AddPickable(drop.Item, drop.Count, new Vector3(x + 0.5f, y + 0.5f, z + 0.5f), null, null);
			}
		}

		public void DestroyCell(Vector3i p, int newValue = 0, bool noDrop = false, bool noParticleSystem = false)
		{
			DestroyCell(p.X, p.Y, p.Z, newValue, noDrop, noParticleSystem);
		}

		/// <summary>
		/// The values of the four horizontal neighbours, in the order of Vector3i.Directions4.
		/// </summary>
		public int[] GetValuesNeighborsFour(Vector3i p)
		{
			var values = new int[Vector3i.Directions4.Length];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = Terrain.GetCellValue(p + Vector3i.Directions4[i]);
			}
			return values;
		}

		/// <summary>
		/// Walks the cells the segment start-end passes through, in order, and returns the first one
		/// that action accepts (action gets the cell value, the distance from start and the cell).
		/// Air is skipped when skipAirBlocks is set, not-built blueprint cells when checkBlueprint is
		/// set. Cells count as whole cubes; the faces are the ones the segment enters by.
		/// </summary>
		public TerrainRaycastResult? Raycast(Vector3 start, Vector3 end, bool useInteractionBoxes, bool skipAirBlocks, Func<int, float, Vector3i?, bool> action, bool checkBlueprint = false)
		{
			Vector3 delta = end - start;
			float length = delta.Length();
			Vector3 direction = length > 0f ? delta / length : Vector3.Zero;
			int x = Terrain.ToCell(start.X);
			int y = Terrain.ToCell(start.Y);
			int z = Terrain.ToCell(start.Z);
			int stepX = Math.Sign(direction.X), stepY = Math.Sign(direction.Y), stepZ = Math.Sign(direction.Z);
			float tDeltaX = stepX != 0 ? 1f / Math.Abs(direction.X) : float.PositiveInfinity;
			float tDeltaY = stepY != 0 ? 1f / Math.Abs(direction.Y) : float.PositiveInfinity;
			float tDeltaZ = stepZ != 0 ? 1f / Math.Abs(direction.Z) : float.PositiveInfinity;
			float tMaxX = stepX != 0 ? ((stepX > 0 ? x + 1 - start.X : start.X - x) * tDeltaX) : float.PositiveInfinity;
			float tMaxY = stepY != 0 ? ((stepY > 0 ? y + 1 - start.Y : start.Y - y) * tDeltaY) : float.PositiveInfinity;
			float tMaxZ = stepZ != 0 ? ((stepZ > 0 ? z + 1 - start.Z : start.Z - z) * tDeltaZ) : float.PositiveInfinity;
			int face = 4;
			float t = 0f;
			while (true)
			{
				int value = Terrain.GetCellValue(x, y, z);
				if ((!skipAirBlocks || Terrain.ExtractContents(value) != 0)
					&& (!checkBlueprint || Terrain.ExtractBlueprint(value) != (int)WELDAZO.TCraft.BlueprintState.NotBuilt)
					&& action(value, t, new Vector3i(x, y, z)))
				{
					return new TerrainRaycastResult
					{
						CellFace = new CellFace(x, y, z, face),
						Value = value,
						Distance = t,
						RaycastStart = start,
						RaycastEnd = end
					};
				}
				if (tMaxX <= tMaxY && tMaxX <= tMaxZ)
				{
					t = tMaxX;
					x += stepX;
					tMaxX += tDeltaX;
					face = stepX > 0 ? 3 : 1;
				}
				else if (tMaxY <= tMaxZ)
				{
					t = tMaxY;
					y += stepY;
					tMaxY += tDeltaY;
					face = stepY > 0 ? 5 : 4;
				}
				else
				{
					t = tMaxZ;
					z += stepZ;
					tMaxZ += tDeltaZ;
					face = stepZ > 0 ? 2 : 0;
				}
				if (t > length)
				{
					return null;
				}
			}
		}

		public override void Dispose()
		{
			Terrain.Dispose();
		}
	}
}
