/*
 * Drives random block evolution around each view's camera and keeps a position cache trimmed. On
 * each tick, Update picks nearby terrain chunks with a chance that falls off with distance. It
 * samples random cells in each chosen chunk and sends each cell through Evolve. Evolve hands the
 * cell to the burning, plant, freezing or melting, farmland and mushroom evolvers, which all
 * append to the shared _toReplace list. UpdateReplacements then applies that list at most once
 * every two game seconds, and only to cells that still hold the value they had when they were
 * queued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Random = Core.Random;
using Core.Media;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Scripting;
using XCraft.Craft.Items;
using XCraft.Craft.Game.Subsystems;
using XCraft.Craft.Game.GameLogic.Evolution;
using XCraft.Craft.Game.GameLogic.Growing;

namespace Craft
{
	public class SubsystemBlocksScanner : CoreEntity.Subsystem, IUpdateable
	{
		public event System.Action<TerrainChunk> ScanningChunkCompleted;

		private SubsystemTerrain _ssTerrain;

		private SubsystemPlayers _ssPlayers;

		private SubsystemPlantBlockBehavior _ssPlantBB;

		private SubsystemTime _ssTime;

		private SubsystemViews _ssViews;

		private Freezing _freezing;

		private Melting _melting;

		private MushroomFarm _mushroomFarm;

		private FarmlandUpdating _farmlandUpdating;

		private Burning _burning;

		private WorldSettings _worldSettings;

		/// <summary>
		/// Pending cell changes queued by every evolver. This list is drained and cleared in a
		/// single pass by UpdateReplacements.
		/// </summary>
		private List<Replacement> _toReplace = new List<Replacement>();

		private Random _rand = new Random();

		/// <summary>
		/// Game time before which UpdateReplacements does nothing. Because it starts at 0, the
		/// first pass with queued entries runs immediately.
		/// </summary>
		private double _nextUR_Time;

		/// <summary>
		/// Maps positions to item ids. Entries whose horizontal distance from the main player
		/// exceeds the limit in RefreshCacheSpecailBlockPosition are dropped every 180 game
		/// seconds.
		/// </summary>
		public Dictionary<Vector3i, ItemId> CachedSpecialBlockPosition = new Dictionary<Vector3i, ItemId>();

		private double _lastCachedRefreshTime;

		public int UpdateOrder
		{
			get
			{
				return 99;
			}
		}

		public int EvolveRadius
		{
			get
			{
				// Caps the scan radius at 80 blocks even when the visibility range is larger.
				return Math.Min(80, SettingsManager.VisibilityRange);
			}
		}

		public void Update(float dt)
		{
			// The cache refresh runs before the evolution gates, so it still happens when
			// evolution is disabled or the player is not ready.
			if (_ssTime.GameTime - _lastCachedRefreshTime >= 180.0)
			{
				RefreshCacheSpecailBlockPosition();
			}
			if (!_worldSettings.EvolutionEnable)
			{
				return;
			}
			if (!SubsystemTime.IsTick)
			{
				return;
			}
			if (_ssPlayers == null || !_ssPlayers.PlayersData[0].IsReadyForPlaying)
			{
				return;
			}
			foreach (View view in _ssViews.Views)
			{
				Core.Vector2 cameraPositionXZ = new Core.Vector2(view.ActiveCamera.ViewPosition.X, view.ActiveCamera.ViewPosition.Z);
				Core.Vector2 minCorner = cameraPositionXZ - new Core.Vector2(EvolveRadius);
				Core.Vector2 maxCorner = cameraPositionXZ + new Core.Vector2(EvolveRadius);
				Vector2i minChunk = Terrain.ToChunk(minCorner);
				Vector2i maxChunk = Terrain.ToChunk(maxCorner);
				for (int i = minChunk.X; i <= maxChunk.X; i++)
				{
					for (int j = minChunk.Y; j <= maxChunk.Y; j++)
					{
						// Chunks are 16 cells wide, so the centre of chunk (2, -1) is at (40, -8).
						Core.Vector2 chunkCenter = new Core.Vector2((i + 0.5f) * 16f, (j + 0.5f) * 16f);
						// The cast truncates the squared distance toward zero. Chunks whose centre
						// lies at or beyond EvolveRadius are skipped, even if their corners are
						// closer.
						int distanceSquared = (int)Core.Vector2.DistanceSquared(cameraPositionXZ, chunkCenter);
						if (distanceSquared >= EvolveRadius * EvolveRadius)
						{
							continue;
						}
						float chance = 1f;
						// Chunks within 32 blocks (1024 = 32²) always evolve. Farther chunks lose
						// 5e-5 of chance per squared unit. At 64 blocks: 4096 - 1024 = 3072, so
						// the chance is 1 - 0.1536 = 0.8464.
						distanceSquared -= 1024;
						if (distanceSquared > 0)
						{
							chance -= distanceSquared * 5E-05f;
						}
						// A chunk proceeds when the roll is not above the chance.
						if (!(_rand.UniformFloat() > chance))
						{
							TerrainChunk chunkAtCell = _ssTerrain.Terrain.GetChunkAtCell(Terrain.ToCell(chunkCenter.X), Terrain.ToCell(chunkCenter.Y));
							// Chunks that are unloaded or not yet Valid are skipped, because their
							// cells cannot be read reliably.
							if (chunkAtCell == null || chunkAtCell.State != TerrainChunkState.Valid)
							{
								continue;
							}
							// Eight 16-high bands with three random cells each, so 24 samples per
							// chunk covering heights 0 to 127. Origin.Y is the chunk's world Z.
							for (int k = 0; k < 8; k++)
							{
								for (int l = 0; l < 3; l++)
								{
									int x = _rand.UniformInt(0, 15);
									int y = _rand.UniformInt(0, 15) + k * 16;
									int z = _rand.UniformInt(0, 15);
									int cellValueFast = chunkAtCell.GetCellValueFast(x, y, z);
									Evolve(cellValueFast, chunkAtCell.Origin.X + x, y, chunkAtCell.Origin.Y + z);
								}
							}
							// One chunk in sixteen also evolves the topmost cell of a random
							// column.
							if (_rand.UniformFloat() < 1f / 16f)
							{
								int columnX = _rand.UniformInt(0, 15);
								int columnZ = _rand.UniformInt(0, 15);
								int topHeight = chunkAtCell.GetTopHeightFast(columnX, columnZ);
								int topCellValue = chunkAtCell.GetCellValueFast(columnX, topHeight, columnZ);
								Evolve(topCellValue, chunkAtCell.Origin.X + columnX, topHeight, chunkAtCell.Origin.Y + columnZ);
							}
						}
					}
				}
			}
			UpdateReplacements();
		}

		public override void Load(ValuesDictionary valuesDictionary)
		{
			_ssTerrain = Project.FindSubsystem<SubsystemTerrain>(throwOnError: true);
			_ssPlayers = Project.FindSubsystem<SubsystemPlayers>(throwOnError: true);
			_ssPlantBB = Project.FindSubsystem<SubsystemPlantBlockBehavior>(throwOnError: true);
			_ssTime = Project.FindSubsystem<SubsystemTime>(throwOnError: true);
			_ssViews = Project.FindSubsystem<SubsystemViews>(throwOnError: true);
			_freezing = new Freezing(Project);
			_melting = new Melting(Project);
			_mushroomFarm = new MushroomFarm(Project);
			_farmlandUpdating = new FarmlandUpdating(Project);
			_burning = new Burning(Project);
			_worldSettings = Project.SSGameInfo.WorldSettings;
		}

		private void UpdateReplacements()
		{
			if (_toReplace.Count == 0)
			{
				return;
			}
			double gameTime = _ssTime.GameTime;
			// Throttles replacements to one pass every 2 game seconds. Between passes, entries
			// from several ticks accumulate.
			if (!(gameTime < _nextUR_Time))
			{
				_nextUR_Time = gameTime + 2.0;
				for (int i = 0; i < _toReplace.Count; i++)
				{
					Replacement replacement = _toReplace[i];
					TerrainChunk chunkAtCell = _ssTerrain.Terrain.GetChunkAtCell(replacement.Position.X, replacement.Position.Z);
					// An entry is applied only if its chunk exists, the cell still holds OldValue
					// and that old blueprint is not transparent. Otherwise it is discarded.
					if (chunkAtCell != null && chunkAtCell.GetCellValueFast(replacement.Position.X - chunkAtCell.Origin.X, replacement.Position.Y, replacement.Position.Z - chunkAtCell.Origin.Y) == replacement.OldValue && !((BlueprintState)Terrain.ExtractBlueprint(replacement.OldValue)).IsTransparent())
					{
						Vector3i position = replacement.Position;
						_ssTerrain.ChangeCell(position.X, position.Y, position.Z, replacement.NewValue, true, null, true, false, true);
					}
				}
				// Cleared whether or not each entry was applied, so entries that were skipped are
				// never retried.
				_toReplace.Clear();
			}
		}

		private void Evolve(int value, int x, int y, int z)
		{
			// Cells are skipped in blueprint placement mode, when their contents are 0, and when
			// their blueprint is transparent.
			if (!GameManager.IsBlueprintPlacementMode && Terrain.ExtractContents(value) != 0 && !((BlueprintState)Terrain.ExtractBlueprint(value)).IsTransparent())
			{
				_burning.Evolve(value, x, y, z, _toReplace);
				_ssPlantBB.Evolve(value, x, y, z, _toReplace);
				int temperature = _ssTerrain.Terrain.GetTemperature(x, z);
				// Temperature picks at most one branch: freezing at 15 or below, melting at 47 or
				// above, and neither for values between.
				if (temperature <= 15)
				{
					_freezing.Evolve(value, x, y, z, _toReplace);
				}
				else if (temperature >= 47)
				{
					_melting.Evolve(value, x, y, z, _toReplace);
				}
				_farmlandUpdating.Evolve(value, x, y, z, _toReplace);
				_mushroomFarm.Evolve(value, x, y, z, _toReplace);
			}
		}

		private void RefreshCacheSpecailBlockPosition()
		{
			ComponentPlayer mainPlayer = GameManager.Project?.MainPlayer;
			// Without a main player, the refresh time is not updated, so the refresh is tried
			// again on the next Update.
			if (mainPlayer == null)
			{
				return;
			}
			_lastCachedRefreshTime = _ssTime.GameTime;
			List<Vector3i> list = new List<Vector3i>();
			foreach (KeyValuePair<Vector3i, ItemId> item in CachedSpecialBlockPosition)
			{
				// Squared horizontal distance is compared against twice the squared visibility
				// range. With a range of 64 the limit is 8192, about 90.5 blocks.
				if ((new Vector3i(item.Key.X, 0, item.Key.Z) - new Vector3i(mainPlayer.Body.Position.ToV3i().X, 0, mainPlayer.Body.Position.ToV3i().Z)).LengthSqr() > SettingsManager.VisibilityRange * SettingsManager.VisibilityRange * 2)
				{
					list.Add(item.Key);
				}
			}
			// Keys are collected first and removed afterwards because a dictionary cannot be
			// changed while it is being enumerated.
			for (int i = 0; i < list.Count; i++)
			{
				CachedSpecialBlockPosition.Remove(list[i]);
			}
		}
	}
}
