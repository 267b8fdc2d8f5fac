/*
 * Keeps the world's stored list of portals in step with the obsidian frames in the terrain. It
 * builds a portal when a frame is lit, finds or asynchronously builds the matching portal in the
 * other dimension, and clears portal blocks when a frame is broken. The two orientation pattern
 * objects are shared and reset with Init before every use, so callers must not rely on state left
 * over from an earlier search. Destruction requests go through a queue that doubles as the lock.
 * While an entry is being handled, _fakeBlock overrides block reads at that one position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using WELDAZO.TCraft.Helpers;
using Utils = WELDAZO.TCraft.Helpers.Utils;

namespace WELDAZO.TCraft.Portals
{
	public class PortalManager
	{
		private Craft.SubsystemTerrain _subsystemTerrain;
		public Craft.WorldSettings WorldSettings;
		public const ItemId Frame = ItemId.Obsidian;
		public const ItemId Portal = ItemId.Portal;
		public const ItemId Air = ItemId.Air;
		public const ItemId Fire = ItemId.Fire;
		/// <summary>
		/// Order matters: detection returns the first orientation that matches, and CreatePortal
		/// falls back to index 0 (X) when no stored corners match.
		/// </summary>
		private readonly PortalPatternSettings[] _portalPatternSettingses;
		/// <summary>
		/// Reads the live list inside the world data, so every add or remove here changes the saved
		/// world state directly.
		/// </summary>
		private List<PortalData> Portals
		{
			get
			{
				return WorldSettings.WorldData.Portals;
			}
		}
		/// <summary>
		/// Also serves as the lock object for destruction.
		/// </summary>
		private Queue<BlockDataExt> _portalsIsBeingDestroyed = new Queue<BlockDataExt>();

		/// <summary>
		/// Initialised with empty handlers so Invoke works even when nobody has subscribed.
		/// </summary>
		public event Action ChangedPortalsCount = () => { };
		public event Action<PortalResult> PortalCreated = a => { };


		public PortalManager(Craft.SubsystemTerrain subsystemTerrain)
		{
			_subsystemTerrain = subsystemTerrain;
			WorldSettings = subsystemTerrain.Project.FindSubsystem<Craft.SubsystemGameInfo>().WorldSettings;
			_portalPatternSettingses = new PortalPatternSettings[]
			{
				new PortalPatternSettingsX(this),
				new PortalPatternSettingsZ(this)
			};
		}

		/// <summary>
		/// Returns false for spectators, or when neither orientation finds a frame with an empty
		/// inside. Otherwise it fills the inside with portal blocks and registers the portal in the
		/// dimension of the chunk holding the portal position.
		/// </summary>
		public bool ActivatePortal(Vector3i blockWorldPos)
		{
			if (WorldSettings.IsSpectator)
			{
				return false;
			}

			var patternSetting = DetectPortalPatern(blockWorldPos);
			if (patternSetting == null)
			{
				return false;
			}
			patternSetting.PlaceInnerBlocks(ItemId.Portal);

			AddPortal(Utils.ToPortalData(patternSetting, GetBlockDataPosition(patternSetting.PortalPosition).Chunk.DimensionType));
			return true;
		}

		/// <summary>
		/// Checks the data without checking the player position, then refills the inside of the
		/// validated pattern. Nothing happens when validation fails.
		/// </summary>
		public void EnablePortal(PortalData portal)
		{
			if (CheckPortalData(ref portal, false))
			{
				portal.PortalPattern.PlaceInnerBlocks(ItemId.Portal);
			}
		}

		/// <summary>
		/// A frame that is found but not empty inside does not stop the search; the next
		/// orientation is still tried.
		/// </summary>
		private PortalPatternSettings DetectPortalPatern(Vector3i blockWorldPos)
		{
			foreach (var portalPatternSettings in _portalPatternSettingses)
			{
				portalPatternSettings.Init();
				bool isPortal = portalPatternSettings.FindPortalFrame(blockWorldPos);
				if (!isPortal)
				{
					continue;
				}

				bool isEmpty = portalPatternSettings.CheckIfEmptyInside();
				if (isEmpty)
				{
					return portalPatternSettings;
				}
			}
			return null;
		}


		/// <summary>
		/// Takes the dimension from the chunk at pos, so a position whose chunk is not available
		/// gives IsNotFound.
		/// </summary>
		public PortalResult Find(Vector3i pos)
		{
			var bdp = GetBlockDataPosition(pos);
			if (bdp.Chunk != null)
			{
				return Find(pos, bdp.Chunk.DimensionType);
			}
			else
			{
				return PortalResult.IsNotFound;
			}
		}

		/// <summary>
		/// Only portals within 128 blocks are considered. With several candidates the closest is
		/// re-added through AddPortal, which deletes every stored portal within 128 blocks of it
		/// (itself included) before adding it back, so the set of stored portals shrinks here.
		/// </summary>
		public PortalResult Find(Vector3i desizredPortalPosition, DimensionType dimType)
		{
			List<PortalData> nearbyPortals = GetNearbyPortlas(desizredPortalPosition, dimType);
			if (nearbyPortals.Count == 0)
			{
				return PortalResult.IsNotFound;
			}
			PortalData portalMinimalPosition;
			if (nearbyPortals.Count == 1)
			{
				portalMinimalPosition = nearbyPortals[0];
			}
			else
			{

				portalMinimalPosition = GetMinimalPositionPortal(nearbyPortals, desizredPortalPosition);
				AddPortal(portalMinimalPosition);
			}

			return new PortalResult()
			{
				PortalIsFound = true,
				PortalData = portalMinimalPosition
			};
		}

		/// <summary>
		/// Sorts the caller's list in place by squared distance and returns the first entry. An
		/// empty list gives default.
		/// </summary>
		private PortalData GetMinimalPositionPortal(List<PortalData> portals, Vector3i position)
		{
			if (portals.Count < 1)
			{
				return default;
			}

			portals.Sort((data1, data2) =>
			{
				var d1 = (position - data1.Position).LengthSqr();
				var d2 = (position - data2.Position).LengthSqr();
				if (d1 > d2)
				{
					return 1;
				}
				else if (d1 < d2)
				{
					return -1;
				}
				return 0;
			});
			return portals[0];
		}

		/// <summary>
		/// Unlike Find, there is no distance limit. FindAll returns a new list, so sorting it
		/// leaves the stored list in its original order.
		/// </summary>
		public PortalResult FindClosestFromPos(Vector3i pos, DimensionType dimType)
		{
			var dimPortals = Portals.FindAll(p => p.DimensionType == dimType);
			if (dimPortals.Count == 0)
			{
				return PortalResult.IsNotFound;
			}

			if (dimPortals.Count > 1)
			{
				dimPortals.Sort((data1, data2) =>
				{
					var d1 = (pos - data1.Position).LengthSqr();
					var d2 = (pos - data2.Position).LengthSqr();
					if (d1 > d2)
					{
						return 1;
					}
					else if (d1 < d2)
					{
						return -1;
					}
					return 0;
				});
			}

			return new PortalResult()
			{
				PortalIsFound = true,
				PortalData = dimPortals[0]
			};
		}

		private List<PortalData> GetNearbyPortlas(Vector3i desizredPortalPosition, DimensionType dimType)
		{
			// 128 squared is 16384, compared against squared distance so no square root is needed.
			var nearbyPortals = Portals.FindAll(p => p.DimensionType == dimType
													 && Vector3i.DistanceSquared(p.Position, desizredPortalPosition) <= System.Math.Pow(128, 2f));
			return nearbyPortals;
		}


		/// <summary>
		/// Starts an asynchronous search in the dimension opposite the incoming portal.
		/// TranslateCoordinates throws for any dimension other than Upper or Nether. The incoming
		/// corners choose the orientation, so the new portal matches the old one when possible. The
		/// handler is subscribed before the search starts and removes itself when called.
		/// </summary>
		public void CreatePortal(Vector3i desizredPortalPosition, ref PortalData inPortalData)
		{
			var outDimInData = TranslateCoordinates(Vector3i.Zero, inPortalData.DimensionType);
			PortalPatternSettings patternSettings = null;
			foreach (var patternSetting in _portalPatternSettingses)
			{
				patternSetting.Init();
				if (patternSetting.ValidateCorners(inPortalData.Corners))
				{
					patternSettings = patternSetting;
					break;
				}
			}
			if (patternSettings == null)
			{
				patternSettings = _portalPatternSettingses[0];
				patternSettings.Init();
			}

			patternSettings.FindSpaceForPortalCompleted += OnFindSpaceForPortalCompleted;

			inPortalData.PortalPattern = patternSettings;
			patternSettings.FindSpaceForPortal(desizredPortalPosition, outDimInData.DimensionType);
		}

		/// <summary>
		/// Sets cells to 0 in a box around pos: X from X-5 to X+4, Z from Z-5 to Z+4, Y from Y-1 to
		/// Y+5, which is 10 by 10 by 7 cells. Despite its name, x2 holds the Z coordinate.
		/// </summary>
		private void CleanSpaceForPortal( Vector3i pos)
		{
			int x1 = pos.X;
			int x2 = pos.Z;
			int y = pos.Y;

			for (int x = x1 - 5; x < x1 + 5; x++)
			{
				for (int z = x2 - 5; z < x2 + 5; z++)
				{
					for (int ys = y - 1; ys < y + 1 + 5; ys++)
					{
						this._subsystemTerrain.ChangeCell(x, ys, z, 0, true, null, true, dontChangeSoundMaterial: false, ignoreAllTerrainOperationModes: true);
					}
				}
			}
		}

		/// <summary>
		/// When no free space was found, the area is cleared and a gap is placed first. The frame
		/// and portal blocks then go into one batch that is rendered once. If stored portals
		/// already share the new portal's position and dimension, the stored entry is reported
		/// instead. The portal is not added to the list here.
		/// </summary>
		private void OnFindSpaceForPortalCompleted(PortalPatternSettings pat, Vector3i worldPosition, DimensionType dimType, bool spaceForPortalIsFound)
		{
			pat.FindSpaceForPortalCompleted -= OnFindSpaceForPortalCompleted;
			XCraft.Craft.EvolvedBlocks updated = new XCraft.Craft.EvolvedBlocks() { Success = true };
			if (!spaceForPortalIsFound)
			{
				CleanSpaceForPortal(worldPosition);
				pat.PlaceSpaceGapForFrame(ref updated);
			}
			pat.PlaceFrame(Frame, worldPosition, ref updated);
			pat.PlaceInnerBlocks(ItemId.Portal, ref updated);
			var portalData = Utils.ToPortalData(pat, dimType);

			UpdateBlockWithRender(updated);
			var portalsBlockInOneBlockPosition = Portals.FindAll(p => p.Position == portalData.Position && p.DimensionType == dimType).ToList();
			if (portalsBlockInOneBlockPosition.Count > 0)
			{
				portalData = GetMinimalPositionPortal(portalsBlockInOneBlockPosition, portalData.Position);
			}

			PortalCreated.Invoke(new PortalResult() { PortalIsFound = true, PortalData = portalData });
		}

		private void CheckPortals(ref List<PortalData> portals)
		{
			for (int i = 0; i < portals.Count; i++)
			{
				var portalData = portals[i];
				if (CheckPortalData(ref portalData, false) == false)
				{
					portals.RemoveAt(i);
					// Steps back because RemoveAt shifts the next element into index i.
					i--;
				}
			}
		}

		/// <summary>
		/// Every stored portal within 128 blocks in the same dimension is removed by position
		/// before the new one is added. This keeps at most one registered portal per neighbourhood
		/// around each addition.
		/// </summary>
		public void AddPortal(PortalData portalData)
		{
			var near = GetNearbyPortlas(portalData.Position, portalData.DimensionType);
			foreach (var p in near)
			{
				RemovePortal(p.Position, p.DimensionType);
			}
			Portals.Add(portalData);
			ChangedPortalsCount.Invoke();
		}

		/// <summary>
		/// Removes every entry with exactly this position and dimension. The count event fires only
		/// when something was removed.
		/// </summary>
		public bool RemovePortal(Vector3i portalPos, DimensionType dimType)
		{
			var foundPortals = Portals.FindAll(p => p.Position == portalPos && p.DimensionType == dimType).ToList();
			if (foundPortals.Count == 0)
			{
				return false;
			}
			Portals.RemoveAll(pd => foundPortals.Contains(pd));
			ChangedPortalsCount.Invoke();
			return true;
		}

		/// <summary>
		/// The first caller drains the queue while holding the lock. Because the lock is
		/// re-entrant, a call made on the same thread during draining sees a non-empty queue and
		/// only enqueues, leaving the running loop to handle it. Calls from other threads wait on
		/// the lock.
		/// </summary>
		public void DestroyPortal(BlockDataExt pos)
		{
			lock (_portalsIsBeingDestroyed)
			{
				if (_portalsIsBeingDestroyed.Count > 0)
				{
					_portalsIsBeingDestroyed.Enqueue(pos);
					return;
				}
				_portalsIsBeingDestroyed.Enqueue(pos);
				DestroyPortalInternal();
			}
		}

		private void DestroyPortalInternal()
		{
			while (_portalsIsBeingDestroyed.Count > 0)
			{
				lock (_portalsIsBeingDestroyed)
				{
					Vector3i portalPos = _portalsIsBeingDestroyed.Peek().Pos;
					// Makes reads at this position return the queued block data instead of the
					// terrain, for every read until the entry is finished.
					_fakeBlock = _portalsIsBeingDestroyed.Peek();
					BlockDataPosition chunkPos = GetBlockDataPosition(portalPos);
					ItemId b = GetBlock(chunkPos);
					// If the broken block is not obsidian, scan down within its chunk for the
					// frame bottom. Reaching local Y 1 drops the entry without further work.
					if (b != ItemId.Obsidian)
					{
						do
						{
							chunkPos = GetBlockDataPosition(chunkPos.Chunk, chunkPos.InChunkPos + Vector3i.Down);
						} while (chunkPos.InChunkPos.Y > 1 && GetBlock(chunkPos) != ItemId.Obsidian);

						if (chunkPos.InChunkPos.Y == 1)
						{
							_fakeBlock = new BlockDataExt();
							_portalsIsBeingDestroyed.Dequeue();
							continue;
						}
					}

					// Any neighbour may belong to the frame. A portal counts only if the frame
					// positions returned for it include the destroyed position. Then it is
					// unregistered at its main position, and only portal blocks inside are turned
					// to air.
					List<BlockDataPosition> neighborBlocks = GetNeighborsBlocksCustom(chunkPos.WorldPos, Vector3i.Directions6);
					Vector3i portalMainPosition = new Vector3i();
					foreach (var blockDataPos in neighborBlocks)
					{
						foreach (PortalPatternSettings portalPatternSettings in _portalPatternSettingses)
						{
							portalPatternSettings.Init();
							bool isPortal = portalPatternSettings.FindPortalFrame(blockDataPos.WorldPos, ref portalMainPosition, out var portals);
							if (isPortal && portals.Contains(portalPos))
							{
								RemovePortal(portalMainPosition, chunkPos.Chunk.DimensionType);
								portalPatternSettings.PlaceInnerBlocks(Air, id => id == ItemId.Portal);
							}
						}
					}

					TryDestroyNeighborPortalBlocks();
					// Default value has no BlockData, so reads go back to the terrain.
					_fakeBlock = new BlockDataExt();
					_portalsIsBeingDestroyed.Dequeue();
				}
			}
		}

		/// <summary>
		/// Works only if the queued position still reads as Portal through _fakeBlock. From there
		/// it floods through connected portal blocks in six directions and batches them from Portal
		/// to Air. It also adds the queued position from Portal to its real terrain data, then
		/// renders once.
		/// </summary>
		private void TryDestroyNeighborPortalBlocks()
		{
			BlockDataExt pos = _portalsIsBeingDestroyed.Peek();
			BlockDataPosition bdp = GetBlockDataPosition(pos.Pos);
			ItemId block = GetBlock(bdp);
			if (block != Portal)
			{
				return;
			}
			var neighborBlocks = GetNeighborsBlocksCustom(bdp.WorldPos, Vector3i.Directions6);
			HashSet<BlockDataPosition> neighborPortalBlocks = new HashSet<BlockDataPosition>();
			neighborPortalBlocks.UnionWith(neighborBlocks.Where(p => GetBlock(p) == Portal));
			if (neighborPortalBlocks.Count == 0)
			{
				return;
			}
			while (true)
			{
				HashSet<BlockDataPosition> neighborPortalNeighborBlocks = new HashSet<BlockDataPosition>();
				foreach (var npb in neighborPortalBlocks)
				{
					neighborPortalNeighborBlocks.UnionWith(GetNeighborsBlocksCustom(npb.WorldPos, Vector3i.Directions6).Where(p => GetBlock(p) == Portal));
				}
				neighborPortalNeighborBlocks.UnionWith(neighborPortalBlocks);
				// The set stopped growing, so the flood has reached every connected portal block.
				if (neighborPortalNeighborBlocks.Count == neighborPortalBlocks.Count)
				{
					break;
				}

				neighborPortalBlocks = neighborPortalNeighborBlocks;
			}
			XCraft.Craft.EvolvedBlocks updated = null;
			AddUpdatedBlock(ref updated, neighborPortalBlocks, new BlockData(Portal, 0), new BlockData(Air, 0));


			BlockDataPosition bdp1 = GetBlockDataPosition(_fakeBlock.Pos);
			AddUpdatedBlock(ref updated, new[] { bdp1 }, new BlockData(Portal, 0), World.GetBlockData(bdp1.Chunk, bdp1.InChunkPos));
			UpdateBlockWithRender(updated);
		}

		public static bool PortalIsRemovedCondition(BlockData oldBlockData, BlockData newBlockData)
		{
			return oldBlockData.ItemId == Portal && newBlockData.ItemId != Portal;
		}
		/// <summary>
		/// Activation is triggered by fire appearing where there was none.
		/// </summary>
		public static bool PortalIsCreatedCondition(BlockData oldBlockData, BlockData newBlockData)
		{
			return oldBlockData.ItemId != Fire && newBlockData.ItemId == Fire;
		}

		/// <summary>
		/// Uses the stored corners when an orientation accepts them; otherwise it re-detects the
		/// frame at the stored position and recomputes both the player and portal positions.
		/// Returns false only when both fail. On success, portalData is replaced with the pattern's
		/// corners and orientation, keeping the original dimension.
		/// </summary>
		public bool CheckPortalData(ref PortalData portalData, bool checkPlayerPos = true)
		{
			PortalPatternSettings pat = null;
			var playerPosition = portalData.PlayerPosition;
			var portalPosition = portalData.Position;
			foreach (var patternSetting in _portalPatternSettingses)
			{
				patternSetting.Init();
				if (patternSetting.ValidateCorners(portalData.Corners))
				{
					pat = patternSetting;
					break;
				}
			}

			if (pat == null)
			{
				pat = DetectPortalPatern(portalPosition);

				if (pat == null)
				{
					return false;
				}
				playerPosition = pat.CalucatePlayerPosition();
				portalPosition = pat.CalculatePortalPosition();
			}

			if (checkPlayerPos)
			{
				// A failed player-position check or an exception keeps the previous player
				// position.
				try
				{
					if (pat.CheckPlayerPosition(playerPosition))
					{
						playerPosition = pat.PlayerPosition;
					}
				}
				catch (Exception)
				{
				}
			}

			portalData = new PortalData()
			{
				Corners = pat.GetCorners(),
				DimensionType = portalData.DimensionType,
				IsDirectionX = pat.IsDirrectionX(),
				PlayerPosition = playerPosition,
				Position = portalPosition,
				PortalPattern = pat,
			};
			return true;
		}

		/// <summary>
		/// Set only during destruction. Its default has no BlockData and overrides nothing.
		/// </summary>
		BlockDataExt _fakeBlock;

		public ItemId GetBlock(BlockDataPosition bdp)
		{
			if (_fakeBlock.BlockData.HasValue && _fakeBlock.Pos == bdp.WorldPos)
			{
				return _fakeBlock.BlockData.Value.ItemId;
			}
			return BlockHelper.GetBlock(bdp);
		}

		public BlockDataPosition GetBlockDataPosition(Vector3i pos)
		{
			return _subsystemTerrain.World.GetBlockDataPosition(pos, false);
		}

		public BlockDataPosition GetBlockDataPosition(Craft.TerrainChunk chunk, Vector3i localPos)
		{
			return _subsystemTerrain.World.GetBlockDataPosition(chunk, localPos);
		}
		public List<BlockDataPosition> GetNeighborsBlocksCustom(Vector3i worldPos, Vector3i[] shifts)
		{

			return BlockHelper.GetNeighborsBlocksCustom(worldPos, shifts, _subsystemTerrain);
		}

		/// <summary>
		/// Same override as GetBlock, returning the full block data.
		/// </summary>
		public BlockData GetBlockData(Vector3i pos)
		{
			if (_fakeBlock.BlockData.HasValue)
			{
				if (_fakeBlock.Pos == pos)
				{
					return _fakeBlock.BlockData.Value;
				}
				return _subsystemTerrain.World.GetBlockData(pos);
			}
			else
			{
				return _subsystemTerrain.World.GetBlockData(pos);
			}
		}

		public void UpdateBlockWithRender(XCraft.Craft.EvolvedBlocks updated)
		{
			World.UpdateBlockWithRender(updated, true, true);
		}

		public void AddUpdatedBlock(ref XCraft.Craft.EvolvedBlocks updated, Craft.TerrainChunk chunk, Vector3i worldPos, BlockData oldData, BlockData newData)
		{
			World.AddUpdatedBlock(ref updated, chunk, worldPos, oldData, newData);
		}

		public void AddUpdatedBlock(ref XCraft.Craft.EvolvedBlocks updated, IEnumerable<BlockDataPosition> positions, BlockData oldData, BlockData newData)
		{
			_subsystemTerrain.World.AddUpdatedBlock(ref updated, positions, oldData, newData);
		}

		/// <summary>
		/// Upper maps to Nether with X and Z scaled by 1/8, and Nether maps to Upper scaled by 8. Y
		/// is kept. The int cast truncates toward zero, so Upper X 100 gives 12, X -20 gives -2,
		/// and Nether X 12 gives 96.
		/// </summary>
		public static PortalData TranslateCoordinates(Vector3i inPos, DimensionType inDimType)
		{
			DimensionType dim;
			float distanceMultiplicator;
			switch (inDimType)
			{
				case DimensionType.Upper:
					dim = DimensionType.Nether;
					distanceMultiplicator = 1f / 8f;
					break;
				case DimensionType.Nether:
					dim = DimensionType.Upper;
					distanceMultiplicator = 8;
					break;
				default:
					throw new ArgumentException("Unexpected argument value");
			}

			return new PortalData
			{
				DimensionType = dim,
				Position = new Vector3i((int)(inPos.X * distanceMultiplicator), inPos.Y, (int)(inPos.Z * distanceMultiplicator))
			};
		}
	}

	public struct PortalResult
	{
		public bool PortalIsFound;
		public PortalData PortalData;
		/// <summary>
		/// Default PortalData with the flag false; callers should test PortalIsFound before using
		/// the data.
		/// </summary>
		public static readonly PortalResult IsNotFound = new PortalResult { PortalIsFound = false };
	}

	public class PortalPair
	{
		public PortalResult In;
		public PortalResult Out;
	}
}
