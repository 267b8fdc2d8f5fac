/*
 * Keeps the dropped items lying in the world, simulates and draws them, and hands them to nearby
 * players. AddPickable creates a pickable or, in multiplayer, only reports the drop. Update moves
 * each pickable under gravity, damping, fluid flow and terrain bounces, and handles pickup, lava,
 * fire and the fishing bobber. Removal is deferred: anything flagged ToRemove is gathered on the
 * next Update pass and taken out after the loop, which raises PickableRemoved. Load and Save keep
 * two lists, one for the current dimension and one for the other. Loaded pickables wait until
 * ReadyToAddLoadedPickables is set before they join the live list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.OnUpdate;
using XCraft.Craft.Items;
using Random = Core.Random;

namespace Craft;

public class SubsystemPickables : Subsystem, IDrawable, IUpdateable
{
	/// <summary>
	/// Compared against the squared vertical speed, so a pickable counts as still vertically below
	/// about 0.975 units per second.
	/// </summary>
	private const float StaticYCoef = 0.95f;

	/// <summary>
	/// Compared against the squared horizontal speed, which puts the threshold at 0.2 units per
	/// second.
	/// </summary>
	private const float StaticXZLengthSquaredCoef = 0.040000003f;

	/// <summary>
	/// Static, so it is shared by every instance, and it stops Update as well as Draw.
	/// </summary>
	public static bool DisableDrawing = false;

	private const float BlockDensitySwimmingDrop = 0.5f;

	private List<ComponentPlayer> _tmpPlayers = new List<ComponentPlayer>();

	/// <summary>
	/// A single entry, so every pickable is drawn in one pass.
	/// </summary>
	private static int[] _drawOrders = new int[1];

	private PrimitivesRenderer3D _primitivesRenderer = new PrimitivesRenderer3D();

	private List<Pickable> _pickables = new List<Pickable>();

	/// <summary>
	/// Pickables that belong to the other dimension. They are only loaded and saved back, never
	/// simulated or drawn.
	/// </summary>
	private List<Pickable> _pickablesOther = new List<Pickable>();

	/// <summary>
	/// Collects flagged pickables while _pickables is being enumerated; they are removed after the
	/// loop.
	/// </summary>
	private List<Pickable> _pickablesToRemove = new List<Pickable>();

	private SubsystemBodies _subsystemBodies;

	private SubsystemAudio _subsystemAudio;

	/// <summary>
	/// Filled by Load and moved into _pickables by AddLoadedPickables once
	/// ReadyToAddLoadedPickables is true.
	/// </summary>
	private List<Pickable> _loadedPickables = new List<Pickable>();

	private SubsystemPlayers _subsystemPlayers;

	private SubsystemTerrain _subsystemTerrain;

	private SubsystemSky _subsystemSky;

	private SubsystemTime _subsystemTime;

	private SubsystemGameInfo _subsystemGameInfo;

	private SubsystemParticles _subsystemParticles;

	private SubsystemExplosions _subsystemExplosions;

	private SubsystemBlockBehaviors _subsystemBlockBehaviors;

	private SubsystemFireBlockBehavior _subsystemFireBlockBehavior;

	private SubsystemFluidBlockBehavior _subsystemFluidBlockBehavior;

	private ComponentFishing _componentFishing = null;

	private Random _random = new Random();

	/// <summary>
	/// One object is reused for every DrawBlock call, and its fields are overwritten for each
	/// pickable.
	/// </summary>
	private DrawBlockEnvironmentData m_drawBlockEnvironmentData = new DrawBlockEnvironmentData();

	/// <summary>
	/// Raycast filter that treats any collidable block as solid except portal blocks, so pickables
	/// pass through portals.
	/// </summary>
	private Func<int, float, Vector3i?, bool> CheckBlock = (int value, float distance, Vector3i? blockPos) =>
	{
		Block block = BlocksManager.Blocks[Terrain.ExtractContents(value)];
		return block.GetCollidable(value) && !(block is PortalBlock);
	};

	public bool ReadyToAddLoadedPickables { get; set; }

	/// <summary>
	/// Wraps the live list in a new wrapper on each access.
	/// </summary>
	public ReadOnlyList<Pickable> Pickables => new ReadOnlyList<Pickable>(_pickables);

	public int[] DrawOrders => _drawOrders;

	public bool IsMinimapDraw => false;

	public int UpdateOrder => 0;

	/// <summary>
	/// Found on first use from the first player's entity and then cached. FindComponent throws if
	/// that player has no ComponentFishing.
	/// </summary>
	private ComponentFishing ComponentFishing
	{
		get
		{
			if (_componentFishing == null)
			{
				_componentFishing = GameManager.Project.FindSubsystem<SubsystemPlayers>(throwOnError: true).ComponentPlayers[0].Entity.FindComponent<ComponentFishing>(throwOnError: true);
			}
			return _componentFishing;
		}
	}

	public event Action<Pickable> PickableAdded;

	public event Action<Pickable> PickableRemoved;

	public event Action<Pickable> PickableStop;

	public event Action<Pickable> PickableMove;

	public event Action<Pickable> PickableRemovedFromCellFace;

	/// <summary>
	/// Returns null for a null item. The guid is written to the item before either path. In a
	/// multiplayer world with sendToNetwork set, only ItemDropped is raised, with the position
	/// converted by ToV3i, and no local pickable is created. With no velocity given, the item pops
	/// up at 1 to 3 units per second and drifts up to 0.5 sideways.
	/// </summary>
	public Pickable AddPickable(Item item, int count, Vector3 position, Vector3? velocity = null, Matrix? stuckMatrix = null, CellFace? hitedCellFace = null, Guid guid = default, bool sendToNetwork = true, bool canBeAddedToInventory = true)
	{
		if (item == null)
		{
			return null;
		}
		item.SetGuid(guid);
		if (sendToNetwork && Project.SSGameInfo.WorldSettings.WorldData.MultiplayerType != WELDAZO.CraftLib.Network.MultiplayerType.None)
		{
			Project.ItemDropped?.Invoke(item, position.ToV3i(), arg3: true);
			return null;
		}
		Pickable pickable = new Pickable
		{
			IsBobber = item.ItemId == ItemId.Bobber,
			Item = item,
			Count = count,
			Position = position,
			StuckMatrix = stuckMatrix,
			HitedCellFace = hitedCellFace,
			CreationTime = _subsystemGameInfo.TotalElapsedGameTimeInSeconds,
			CanBeAddedToInventory = canBeAddedToInventory
		};
		if (velocity.HasValue)
		{
			pickable.Velocity = velocity.Value;
		}
		else
		{
			pickable.Velocity = new Vector3(_random.UniformFloat(-0.5f, 0.5f), _random.UniformFloat(1f, 3f), _random.UniformFloat(-0.5f, 0.5f));
		}
		_pickables.Add(pickable);
		this.PickableAdded?.Invoke(pickable);
		return pickable;
	}

	/// <summary>
	/// Takes the count from the item's StackCount, never goes to the network, and gets the random
	/// pop velocity.
	/// </summary>
	public Pickable AddPickable(Vector3 position, Item item, Guid guid = default)
	{
		return AddPickable(item, item.StackCount, position, null, null, null, guid, sendToNetwork: false);
	}

	/// <summary>
	/// The shared rotation is game time modulo 2π, so unstuck items spin at one radian per second.
	/// </summary>
	public void Draw(Camera camera, int drawOrder)
	{
		if (!DisableDrawing)
		{
			m_drawBlockEnvironmentData.SubsystemTerrain = _subsystemTerrain;
			double totalElapsedGameTimeInSeconds = _subsystemGameInfo.TotalElapsedGameTimeInSeconds;
			Matrix basePickableRotation = Matrix.CreateRotationY((float)MathUtils.Remainder(totalElapsedGameTimeInSeconds, 6.2831854820251465));
			float maxDrawDistance = MathUtils.Min(SettingsManager.VisibilityRange, 60f);
			foreach (Pickable pickable in _pickables)
			{
				Vector3 pickableR = pickable.Position;
				// This is distance along the view direction, not straight-line distance. Items
				// more than 0.5 behind the camera, or at least min(visibility, 60) ahead, are
				// skipped.
				float viewDistance = Vector3.Dot(camera.ViewDirection, pickableR - camera.ViewPosition);
				if (viewDistance > -0.5f && viewDistance < maxDrawDistance)
				{
					Block block = pickable.Block;
					float pickableLifeTime = (float)(totalElapsedGameTimeInSeconds - pickable.CreationTime);
					if (!pickable.StuckMatrix.HasValue)
					{
						// A new drop rises 0.25 over its first third of a second; for example, at
						// 0.1 s it is lifted 0.075.
						pickableR.Y += 0.25f * MathUtils.Saturate(3f * pickableLifeTime);
					}
					int cellX = Terrain.ToCell(pickableR.X);
					int cellY = Terrain.ToCell(pickableR.Y);
					int cellZ = Terrain.ToCell(pickableR.Z);
					TerrainChunk chunkAtCell = _subsystemTerrain.Terrain.GetChunkAtCell(cellX, cellZ);
					// The check cellY < 127 keeps cellY + 1 inside the column. Outside a valid
					// chunk, the pickable keeps the light from an earlier frame.
					if (chunkAtCell != null && chunkAtCell.State >= TerrainChunkState.Valid && cellY >= 0 && cellY < 127)
					{
						// Light is blended between this cell and the one above it. With a fraction
						// of 0.25 and light values 12 and 8, the result is 0.75·12 + 0.25·8 = 11.
						float fractionY = pickableR.Y - cellY;
						float light = (1f - fractionY) * _subsystemTerrain.Terrain.GetCellLightFast(cellX, cellY, cellZ) + fractionY * _subsystemTerrain.Terrain.GetCellLightFast(cellX, cellY + 1, cellZ);
						pickable.Light = (int)light;
					}
					m_drawBlockEnvironmentData.Light = pickable.Light;
					m_drawBlockEnvironmentData.BillboardDirection = camera.ViewDirection;
					m_drawBlockEnvironmentData.InWorldMatrix.Translation = pickableR;
					m_drawBlockEnvironmentData.Item = pickable.Item;
					m_drawBlockEnvironmentData.HiLightParameter = (ComponentEffects.PlayerHasNightVision ? 1 : 0);
					m_drawBlockEnvironmentData.PlayerLightPos = ComponentPlayer.PlayerLightPos;
					m_drawBlockEnvironmentData.IsPickable = true;
					if (pickable.StuckMatrix.HasValue)
					{
						basePickableRotation = pickable.StuckMatrix.Value;
					}
					else if (pickable.IsBobber)
					{
						Vector3 bobberOffset = Vector3.Up * 0.18f;
						basePickableRotation = Matrix.Identity;
						// A bobber sits 0.18 above its position. On open water it also bobs and
						// follows BobberPosition; elsewhere it is raised 0.27. It is drawn from
						// Position, not from the lifted pickableR.
						if (ComponentFishing.BobberLocation == BobberLocation.WaterEmpty)
						{
							bobberOffset += new Vector3(0f, 0.04f * MathUtils.Sin(3f * pickableLifeTime) + ComponentFishing.BobberPosition, 0f);
						}
						else
						{
							bobberOffset *= 1.5f;
						}
						basePickableRotation.Translation = pickable.Position + bobberOffset;
						// The bobber offset used for drawing is written back for ComponentFishing
						// to read.
						ComponentFishing.FreeMovingCoef = bobberOffset;
					}
					else
					{
						// A sine bob of ±0.04 at 3 radians per second on top of the initial lift.
						basePickableRotation.Translation = pickableR + new Vector3(0f, 0.04f * MathUtils.Sin(3f * pickableLifeTime), 0f);
					}
					block.DrawBlock(_primitivesRenderer, pickable.Value, Color.White, 0.3f, ref basePickableRotation, m_drawBlockEnvironmentData);
				}
			}
			_primitivesRenderer.Flush(camera.ViewProjectionMatrix);
		}
	}

	public void Update(float dt)
	{
		if (!DisableDrawing)
		{
			// Loaded pickables join before simulation so they take part in this frame.
			AddLoadedPickables();
			double totalElapsedGameTimeInSeconds = _subsystemGameInfo.TotalElapsedGameTimeInSeconds;
			// These damping factors are per second, so they hold across frame rates. airDamping
			// halves the speed each second in air. fluidDamping leaves 0.1% of vertical speed after
			// a second in fluid.
			float airDamping = MathUtils.Pow(0.5f, dt);
			float fluidDamping = MathUtils.Pow(0.001f, dt);
			// Only players with health above zero may collect items this frame.
			_tmpPlayers.Clear();
			foreach (ComponentPlayer componentPlayer2 in _subsystemPlayers.ComponentPlayers)
			{
				if (componentPlayer2.Health > 0f)
				{
					_tmpPlayers.Add(componentPlayer2);
				}
			}
			foreach (Pickable pickable in _pickables)
			{
				// Pickables flagged during the previous pass, or by outside calls, are gathered
				// here and removed after the loop.
				if (pickable.ToRemove)
				{
					_pickablesToRemove.Add(pickable);
					continue;
				}
				Block block = pickable.Block;
				int liveCount = _pickables.Count - _pickablesToRemove.Count;
				// The lifetime shrinks as drops accumulate. With 0 live pickables it is 240 s,
				// with 20 it is 165 s, and from 40 upward it is 90 s. This only applies with
				// MortalDrop; falling below y = 0 always removes the item.
				float maxAge = MathUtils.Lerp(240f, 90f, MathUtils.Saturate(liveCount / 40f));
				double age = totalElapsedGameTimeInSeconds - pickable.CreationTime;
				if (pickable.Position.Y < 0f || (_subsystemGameInfo.WorldSettings.MortalDrop && age > (double)maxAge))
				{
					pickable.ToRemove = true;
					continue;
				}
				TerrainChunk chunkAtCell = _subsystemTerrain.Terrain.GetChunkAtCell(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Z));
				// Pickables over unready chunks, or over chunks whose diff has not been applied in
				// multiplayer, are frozen: they are neither moved nor collected.
				if (chunkAtCell == null || chunkAtCell.State <= TerrainChunkState.InvalidVertices || (!chunkAtCell.ChunkDiffApplied && GameManager.WorldInfo.WorldSettings.IsMultiplayer))
				{
					continue;
				}
				Vector3 position = pickable.Position;
				Vector3 velocity = pickable.Velocity;
				// The tentative next position uses the velocity from before this frame's changes.
				Vector3 p = position + pickable.Velocity * dt;
				// A new drop cannot be collected for half a second, and an item already flying to
				// a target is not re-targeted.
				if (!pickable.FlyToPosition.HasValue && age > 0.5)
				{
					foreach (ComponentPlayer tmpPlayer in _tmpPlayers)
					{
						PickUp(pickable, tmpPlayer, block);
					}
				}
				if (pickable.FlyToPosition.HasValue)
				{
					// Flying overrides physics at a fixed speed of 6 toward the target. The target
					// is cleared once within 0.5, and normal physics resumes the next frame.
					Vector3 toTarget = pickable.FlyToPosition.Value - pickable.Position;
					float targetDistanceSquared = toTarget.LengthSquared();
					if (targetDistanceSquared >= 0.5f * 0.5f)
					{
						pickable.Velocity = 6f * toTarget / MathUtils.Sqrt(targetDistanceSquared);
					}
					else
					{
						pickable.FlyToPosition = null;
					}
				}
				else
				{
					if (pickable.IsBobber)
					{
						SubsystemBodies subsystemBodies = _subsystemBodies;
						Vector3 start = position;
						Vector3 end = p;
						Func<ComponentBody, float, bool> bodyPredicate = (ComponentBody body, float distance) => body.ComponentCreature != null && body.EntityId != EntityId.Player && body.EntityId != EntityId.PeacefulFish && body.EntityId != EntityId.AggressiveFish;
						// A bobber that sweeps through a creature other than the player or a fish
						// hooks it. The return ends the whole Update, so the remaining pickables
						// and pending removals wait for the next call.
						BodyRaycastResult? bodyRaycastResult = subsystemBodies.Raycast(start, end, 0.2f, bodyPredicate);
						if (bodyRaycastResult.HasValue)
						{
							pickable.RemovePickable();
							ComponentFishing.СaughtCreature = bodyRaycastResult.Value.ComponentBody.ComponentCreature;
							ComponentFishing.BobberLocation = BobberLocation.Entity;
							return;
						}
					}
					// Sampled 0.1 above the position so that an item resting on a floor reads its
					// own cell rather than the one below.
					Vector2? flowSpeed = _subsystemFluidBlockBehavior.CalculateFlowSpeed(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Y + 0.1f), Terrain.ToCell(pickable.Position.Z), out var fluidBlock, out var surfaceHeight);
					if (!pickable.StuckMatrix.HasValue)
					{
						TerrainRaycastResult? terrainRaycastResult = _subsystemTerrain.Raycast(position, p, useInteractionBoxes: false, skipAirBlocks: true, CheckBlock);
						if (terrainRaycastResult.HasValue)
						{
							if (!pickable.IsBobber)
							{
								int hitContents = Terrain.ExtractContents(_subsystemTerrain.Terrain.GetCellValue(terrainRaycastResult.Value.CellFace.X, terrainRaycastResult.Value.CellFace.Y, terrainRaycastResult.Value.CellFace.Z));
								foreach (SubsystemBlockBehavior blockBehavior in _subsystemBlockBehaviors.GetBlockBehaviors(hitContents))
								{
									// Block behaviors of the struck cell are told of the impact;
									// bobbers skip this.
									blockBehavior.OnHitByProjectile(terrainRaycastResult.Value.CellFace, pickable);
								}
							}
							// A zero-length raycast tests whether the pickable is already inside a
							// solid block.
							if (_subsystemTerrain.Raycast(position, position, useInteractionBoxes: false, skipAirBlocks: true, CheckBlock).HasValue)
							{
								int cellX = Terrain.ToCell(position.X);
								int cellY = Terrain.ToCell(position.Y);
								int cellZ = Terrain.ToCell(position.Z);
								int freeX = 0;
								int freeY = 0;
								int freeZ = 0;
								int? nearestDistanceSquared = null;
								// Searches the 7×7×7 cube around the cell for the nearest
								// non-collidable cell by squared distance. For example, an offset
								// of (1,0,0) scores 1 and beats (1,1,0) at 2. On a tie the first
								// cell in loop order is kept.
								for (int i = -3; i <= 3; i++)
								{
									for (int j = -3; j <= 3; j++)
									{
										for (int k = -3; k <= 3; k++)
										{
											int cellValue = _subsystemTerrain.Terrain.GetCellValue(i + cellX, j + cellY, k + cellZ);
											if (!BlocksManager.Blocks[Terrain.ExtractContents(cellValue)].GetCollidable(cellValue))
											{
												int distanceSquared = i * i + j * j + k * k;
												if (!nearestDistanceSquared.HasValue || distanceSquared < nearestDistanceSquared)
												{
													freeX = i + cellX;
													freeY = j + cellY;
													freeZ = k + cellZ;
													nearestDistanceSquared = distanceSquared;
												}
											}
										}
									}
								}
								if (nearestDistanceSquared.HasValue)
								{
									// Flies to the centre of the free cell. If none exists within
									// 3 cells the pickable is removed. The continue leaves the
									// position unchanged this frame.
									pickable.FlyToPosition = new Vector3(freeX, freeY, freeZ) + new Vector3(0.5f);
								}
								else
								{
									pickable.ToRemove = true;
								}
								continue;
							}
							Plane plane = terrainRaycastResult.Value.CellFace.CalculatePlane();
							bool inFlowingFluid = flowSpeed.HasValue && flowSpeed.Value != Vector2.Zero;
							if (plane.Normal.X != 0f)
							{
								// The speed along the face is reversed and scaled by the
								// restitution. It is 0.95 in flowing fluid or when the tangential
								// speed exceeds 10, otherwise 0.25. For example, velocity (0,-8,2)
								// hitting a floor becomes (0,2,0.5).
								float restitutionX = ((inFlowingFluid || MathUtils.Sqrt(MathUtils.Sqr(pickable.Velocity.Y) + MathUtils.Sqr(pickable.Velocity.Z)) > 10f) ? 0.95f : 0.25f);
								pickable.Velocity *= new Vector3(0f - restitutionX, restitutionX, restitutionX);
							}
							if (plane.Normal.Y != 0f)
							{
								if (pickable.IsBobber)
								{
									// A bobber landing on a floor stops dead and is marked as on
									// ground.
									ComponentFishing.BobberLocation = BobberLocation.Ground;
									pickable.Velocity = Vector3.Zero;
								}
								else
								{
									float restitutionY = ((inFlowingFluid || MathUtils.Sqrt(MathUtils.Sqr(pickable.Velocity.X) + MathUtils.Sqr(pickable.Velocity.Z)) > 10f) ? 0.95f : 0.25f);
									pickable.Velocity *= new Vector3(restitutionY, 0f - restitutionY, restitutionY);
									if (inFlowingFluid)
									{
										// In a current, a small push away from the face helps the
										// item leave the floor.
										pickable.Velocity.Y += 0.1f * plane.Normal.Y;
									}
								}
							}
							if (plane.Normal.Z != 0f)
							{
								float restitutionZ = ((inFlowingFluid || MathUtils.Sqrt(MathUtils.Sqr(pickable.Velocity.X) + MathUtils.Sqr(pickable.Velocity.Y)) > 10f) ? 0.95f : 0.25f);
								pickable.Velocity *= new Vector3(restitutionZ, restitutionZ, 0f - restitutionZ);
							}
							// After a hit the pickable stays where it was this frame and moves
							// with the reflected velocity next frame.
							p = position;
						}
					}
					else
					{
						// A stuck projectile stays stuck while the point at its tip, offset along
						// the matrix's Up axis, is still inside a solid block.
						Vector3 p2 = pickable.StuckMatrix.Value.Translation + pickable.StuckMatrix.Value.Up * block.ProjectileTipOffset;
						if (!_subsystemTerrain.Raycast(p2, p2, useInteractionBoxes: false, skipAirBlocks: true, CheckBlock).HasValue)
						{
							pickable.Position = pickable.StuckMatrix.Value.Translation;
							pickable.Velocity = Vector3.Zero;
							// The event is raised before StuckMatrix and HitedCellFace are
							// cleared, so handlers can still read them.
							this.PickableRemovedFromCellFace?.Invoke(pickable);
							pickable.StuckMatrix = null;
							pickable.HitedCellFace = null;
						}
					}
					// One splash per entry into water. SplashGenerated is reset only once the
					// pickable is outside any fluid.
					if (fluidBlock is WaterBlock && !pickable.SplashGenerated)
					{
						if (pickable.IsBobber)
						{
							pickable.Velocity = Vector3.Zero;
							ComponentFishing.BobberLocation = BobberLocation.WaterEmpty;
						}
						_subsystemParticles.AddParticleSystem(new WaterSplashParticleSystem(_subsystemTerrain, pickable.Position));
						_subsystemAudio.PlayRandomSound("Audio/Splashes", 1f, _random.UniformFloat(0.8f, 1.2f), pickable.Position, 6f, autoDelay: true);
						pickable.SplashGenerated = true;
					}
					else if (fluidBlock is LavaBlock)
					{
						_subsystemParticles.AddParticleSystem(new LavaSplashParticleSystem(_subsystemTerrain, pickable.Position));
						_subsystemAudio.PlayRandomSound("Audio/Extinguish", 1f, _random.UniformFloat(0.8f, 1.2f), pickable.Position, 3f, autoDelay: true);
						// Lava destroys the item after first trying to explode the block at its
						// cell with the item's id.
						pickable.ToRemove = true;
						pickable.SplashGenerated = true;
						_subsystemExplosions.TryExplodeBlock(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Y), Terrain.ToCell(pickable.Position.Z), pickable.ItemId);
						if (pickable.IsBobber)
						{
							ComponentFishing.IsLava = true;
						}
					}
					else if (fluidBlock == null)
					{
						pickable.SplashGenerated = false;
					}
					// Runs about once per second per pickable. The hash-derived phase spreads
					// these checks over the second instead of doing them all in one frame. Cells
					// are sampled 0.1 up, as with the flow query.
					if (_subsystemTime.PeriodicGameTimeEvent(1.0, pickable.GetHashCode() % 100 / 100.0) && (_subsystemTerrain.Terrain.GetCellContents(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Y + 0.1f), Terrain.ToCell(pickable.Position.Z)) == 51 || _subsystemFireBlockBehavior.IsCellOnFire(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Y + 0.1f), Terrain.ToCell(pickable.Position.Z))))
					{
						_subsystemAudio.PlayRandomSound("Audio/Extinguish", 1f, _random.UniformFloat(0.8f, 1.2f), pickable.Position, 3f, autoDelay: true);
						pickable.ToRemove = true;
						_subsystemExplosions.TryExplodeBlock(Terrain.ToCell(pickable.Position.X), Terrain.ToCell(pickable.Position.Y), Terrain.ToCell(pickable.Position.Z), pickable.ItemId);
						if (pickable.IsBobber)
						{
							ComponentFishing.IsFire = true;
						}
					}
					if (!pickable.StuckMatrix.HasValue)
					{
						if (flowSpeed.HasValue && surfaceHeight.HasValue)
						{
							float flowFollowRate = 4f;
							if (pickable.IsBobber)
							{
								flowFollowRate = 1.25f;
								// The bobber's stage update and the water push come from
								// ComponentFishing and are added on top of the usual fluid motion.
								ComponentFishing.StartUpdatingBobberStage();
								Vector3 bobberPush = ComponentFishing.CheckWaterBlock(pickable);
								pickable.Velocity += bobberPush;
							}
							// The gap to surfaceHeight.Value, times 3 and clamped to 0..1, scales a
							// lift of up to 20*dt against gravity of 10*dt. A gap of 0.1 gives
							// 0.3, so the net change is 6*dt - 10*dt = -4*dt and the item sinks.
							// At a gap of 1/3 or more the item rises at +10*dt. Horizontal speed
							// then eases toward the flow vector at rate flowFollowRate per second.
							float depth = surfaceHeight.Value - pickable.Position.Y;
							float lift = MathUtils.Saturate(3f * depth);
							pickable.Velocity.X += flowFollowRate * dt * (flowSpeed.Value.X - pickable.Velocity.X);
							pickable.Velocity.Y -= 10f * dt;
							pickable.Velocity.Y += 10f * (2f * lift) * dt;
							pickable.Velocity.Z += flowFollowRate * dt * (flowSpeed.Value.Y - pickable.Velocity.Z);
							pickable.Velocity.Y *= fluidDamping;
						}
						else
						{
							// In air, gravity adds 10 units per second squared downward, and then
							// all of the velocity is damped.
							pickable.Velocity.Y -= 10f * dt;
							pickable.Velocity *= airDamping;
						}
					}
				}
				// The move uses p, which for flying items and stuck items was computed from the
				// previous frame's velocity.
				pickable.Position = p;
				float speedYSquared = pickable.Velocity.Y * pickable.Velocity.Y;
				float speedXZSquared = pickable.Velocity.XZ.LengthSquared();
				float lastSpeedYSquared = velocity.Y * velocity.Y;
				float lastSpeedXZSquared = velocity.XZ.LengthSquared();
				// PickableStop fires only on the frame where the item goes from moving to still.
				// It is still only when both squared speeds are under their limits. For example, a
				// vertical speed falling from 2 to 0.5 gives 4 → 0.25 and triggers it if
				// horizontal speed stays under 0.2.
				if (speedYSquared < StaticYCoef && speedXZSquared < StaticXZLengthSquaredCoef && ((lastSpeedYSquared > StaticYCoef || lastSpeedXZSquared > StaticXZLengthSquaredCoef) && this.PickableStop != null))
				{
					this.PickableStop(pickable);
				}
				// The mirror case: PickableMove fires when an item that was still on both axes
				// gets going on either one.
				if (lastSpeedYSquared < StaticYCoef && lastSpeedXZSquared < StaticXZLengthSquaredCoef && ((speedYSquared > StaticYCoef || speedXZSquared > StaticXZLengthSquaredCoef) && this.PickableMove != null))
				{
					this.PickableMove(pickable);
				}
			}
			foreach (Pickable pickable2 in _pickablesToRemove)
			{
				// Each removed pickable raises PickableRemoved once, after the physics loop.
				_pickables.Remove(pickable2);
				this.PickableRemoved?.Invoke(pickable2);
			}
			_pickablesToRemove.Clear();
		}
	}

	public override void Load(ValuesDictionary valuesDictionary)
	{
		// Every lookup throws if the subsystem is missing, so the project must provide all of
		// them.
		_subsystemAudio = base.Project.FindSubsystem<SubsystemAudio>(throwOnError: true);
		_subsystemPlayers = base.Project.FindSubsystem<SubsystemPlayers>(throwOnError: true);
		_subsystemTerrain = base.Project.FindSubsystem<SubsystemTerrain>(throwOnError: true);
		_subsystemSky = base.Project.FindSubsystem<SubsystemSky>(throwOnError: true);
		_subsystemTime = base.Project.FindSubsystem<SubsystemTime>(throwOnError: true);
		_subsystemGameInfo = base.Project.FindSubsystem<SubsystemGameInfo>(throwOnError: true);
		_subsystemParticles = base.Project.FindSubsystem<SubsystemParticles>(throwOnError: true);
		_subsystemExplosions = base.Project.FindSubsystem<SubsystemExplosions>(throwOnError: true);
		_subsystemBlockBehaviors = base.Project.FindSubsystem<SubsystemBlockBehaviors>(throwOnError: true);
		_subsystemFireBlockBehavior = base.Project.FindSubsystem<SubsystemFireBlockBehavior>(throwOnError: true);
		_subsystemFluidBlockBehavior = base.Project.FindSubsystem<SubsystemFluidBlockBehavior>(throwOnError: true);
		_subsystemBodies = base.Project.FindSubsystem<SubsystemBodies>(throwOnError: true);
		// Loaded pickables are not added until something sets this to true.
		ReadyToAddLoadedPickables = false;
		if (!Project.IsNether)
		{
			// The current dimension's list is loaded into the waiting list and the other
			// dimension's list into _pickablesOther; in the nether, the two keys swap roles.
			LoadPickables(valuesDictionary, "Pickables", _loadedPickables);
			LoadPickables(valuesDictionary, "PickablesNether", _pickablesOther);
		}
		else
		{
			LoadPickables(valuesDictionary, "PickablesNether", _loadedPickables);
			LoadPickables(valuesDictionary, "Pickables", _pickablesOther);
		}
	}

	public override void Save(ValuesDictionary valuesDictionary)
	{
		// Live pickables are written under the current dimension's key and the held list under the
		// other key, mirroring Load.
		if (!Project.IsNether)
		{
			SavePickables(valuesDictionary, "Pickables", _pickables);
			SavePickables(valuesDictionary, "PickablesNether", _pickablesOther);
		}
		else
		{
			SavePickables(valuesDictionary, "PickablesNether", _pickables);
			SavePickables(valuesDictionary, "Pickables", _pickablesOther);
		}
	}

	private void AddLoadedPickables()
	{
		// The list is drained once and then cleared, so later calls with the flag still set do
		// nothing.
		if (!ReadyToAddLoadedPickables || _loadedPickables.Count <= 0)
		{
			return;
		}
		foreach (Pickable loadedPickable in _loadedPickables)
		{
			_pickables.Add(loadedPickable);
			this.PickableAdded?.Invoke(loadedPickable);
		}
		_loadedPickables.Clear();
	}

	private void SavePickables(ValuesDictionary valuesDictionary, string name, List<Pickable> pickables)
	{
		// The previous dictionary under name is replaced, and each pickable becomes a child keyed
		// by its running index.
		ValuesDictionary valuesDictionary2 = new ValuesDictionary();
		valuesDictionary.SetValue(name, valuesDictionary2);
		int index = 0;
		foreach (Pickable pickable in pickables)
		{
			ValuesDictionary valuesDictionary3 = new ValuesDictionary();
			valuesDictionary2.SetValue(index.ToString(), valuesDictionary3);
			valuesDictionary3.SetValue("Position", pickable.Position);
			valuesDictionary3.SetValue("Velocity", pickable.Velocity);
			valuesDictionary3.SetValue("CreationTime", pickable.CreationTime);
			if (pickable.StuckMatrix.HasValue)
			{
				valuesDictionary3.SetValue("StuckMatrix", pickable.StuckMatrix.Value);
			}
			if (pickable.HitedCellFace.HasValue)
			{
				// The face and the cell are stored separately and rebuilt into a CellFace by
				// LoadPickables.
				valuesDictionary3.SetValue("HitedFace", pickable.HitedCellFace.Value.Face);
				valuesDictionary3.SetValue("HitedCell", pickable.HitedCellFace.Value.Point);
			}
			valuesDictionary3.SetValue("IsBobber", pickable.IsBobber);
			Item item = pickable.Item;
			if (item != null)
			{
				ValuesDictionary valuesDictionary4 = new ValuesDictionary();
				// The item key includes the same index as its parent entry, formatted with the
				// invariant culture.
				valuesDictionary3.SetValue("Item" + index.ToString(CultureInfo.InvariantCulture), valuesDictionary4);
				item.SaveItem(valuesDictionary4);
				// A pickable taken in part holds fewer than its item's StackCount.
				valuesDictionary4.SetValue("Count", pickable.Count);
			}
			index++;
		}
	}

	private void LoadPickables(ValuesDictionary valuesDictionary, string name, List<Pickable> pickables)
	{
		// A missing key yields an empty dictionary and nothing is loaded. Values that are not
		// dictionaries are skipped.
		ValuesDictionary pickablesValues = valuesDictionary.GetValue(name, new ValuesDictionary());
		int index = 0;
		foreach (ValuesDictionary item in pickablesValues.Values.Where((object v) => v is ValuesDictionary))
		{
			Pickable pickable = new Pickable();
			pickable.Position = item.GetValue<Vector3>("Position");
			pickable.Velocity = item.GetValue<Vector3>("Velocity");
			// A missing creation time defaults to 0, which makes the item as old as the game's
			// elapsed time for the lifetime check.
			pickable.CreationTime = item.GetValue("CreationTime", 0.0);
			if (item.ContainsKey("StuckMatrix"))
			{
				pickable.StuckMatrix = item.GetValue<Matrix>("StuckMatrix");
			}
			if (item.ContainsKey("HitedFace"))
			{
				Vector3i hitedCell = item.GetValue<Vector3i>("HitedCell");
				pickable.HitedCellFace = new CellFace(hitedCell.X, hitedCell.Y, hitedCell.Z, item.GetValue<int>("HitedFace"));
			}
			pickable.IsBobber = item.GetValue("IsBobber", defaultValue: false);
			// The index advances once per loaded entry and is passed to LoadItem.
			pickable.LoadItem(item, index);
			index++;
			if (pickable.Item != null)
			{
				// Count is reset to the item's full StackCount here, and entries whose item fails
				// to load are dropped.
				pickable.Count = pickable.Item.StackCount;
				pickables.Add(pickable);
			}
		}
	}

	public void RemoveItem(Guid guid)
	{
		// Only the first match is flagged, and the actual removal waits for the next Update.
		for (int i = 0; i < _pickables.Count; i++)
		{
			Item item = _pickables[i].Item;
			if (item.Guid == guid)
			{
				_pickables[i].ToRemove = true;
				break;
			}
		}
	}

	public void PickUp(Guid guid)
	{
		// Every matching pickable is force-collected by the main player, with no distance checks.
		for (int i = 0; i < _pickables.Count; i++)
		{
			if (_pickables[i].Item.Guid == guid)
			{
				PickUp(_pickables[i], Project.MainPlayer, null, forced: true);
			}
		}
	}

	public void PickUp(Pickable pickable, ComponentPlayer player, Block block, bool forced = false)
	{
		if (player.IsSpectatorModeInMiniGame || player.Deceased)
		{
			return;
		}
		ComponentBody body = player.Body;
		// Distances are measured from a point 0.75 above the body position.
		Vector3 v = body.Position + new Vector3(0f, 0.75f, 0f);
		float distanceSquared = (v - pickable.Position).LengthSquared();
		// 3.0625 is 1.75 squared, so unforced pickup ignores items 1.75 or more away.
		if (!forced && distanceSquared >= 3.0625f)
		{
			return;
		}
		bool isXpOrb = pickable.Item?.ItemId == ItemId.XpOrb;
		ComponentInventory inventory = player.ComponentMiner.Inventory;
		// Nothing happens when the inventory has no room for the item, except for experience orbs.
		// It also never happens when the block passed in is a bobber; forced calls pass null, so
		// they skip that check.
		if ((!isXpOrb && (pickable.Item == null || inventory.CanSwapCount(pickable.Item) <= 0)) || block?.ItemId == ItemId.Bobber)
		{
			return;
		}
		// Between 1 and 1.75 away, the item is attracted rather than collected, unless it is
		// stuck.
		if (!forced && distanceSquared >= 1f)
		{
			if (pickable.StuckMatrix.HasValue)
			{
				return;
			}
			Vector3 velocity = body.Velocity;
			float distance = MathUtils.Sqrt(distanceSquared);
			// The target leads a moving player by 0.1 × distance × velocity. At a distance of 1.5
			// with player velocity (4,0,0), it is 0.6 ahead.
			Vector3? flyToPosition = v + 0.1f * distance * velocity;
			pickable.FlyToPosition = flyToPosition;
			return;
		}
		FirebaseAnalyticsManager.Instance.GetEvent<PickedItemsEvent>().UpdatePickItemCounter(pickable);
		if (isXpOrb)
		{
			// Experience goes to mending first; only if ApplyMending returns false is it added as
			// level experience.
			if (!player.ComponentEffects.ApplyMending(pickable.Item.ExperienceCount))
			{
				player.ComponentLevel.ChangeExperience(pickable.Item.ExperienceCount);
			}
			pickable.ToRemove = true;
			_subsystemAudio.PlaySound("Audio/Experience/Collected", 0.8f, _random.UniformFloat(0.9f, 1.2f), pickable.Position, 2f, autoDelay: false);
		}
		else if (!pickable.CanBeAddedToInventory)
		{
			// Items that cannot enter the inventory vanish on contact with only the collect sound.
			pickable.ToRemove = true;
			_subsystemAudio.PlaySound("Audio/PickableCollected", 0.8f, _random.UniformFloat(1.5f, 1.8f), pickable.Position, 2f, autoDelay: false);
		}
		else
		{
			if (!forced && _subsystemGameInfo.WorldSettings.IsMinigameWorld)
			{
				player.PickedUp?.Invoke(pickable.Item);
			}
			// AcquireItems returns the count left over, so a partly collected pickable stays in
			// the world with the remainder.
			pickable.Count = inventory.AcquireItems(pickable.Item, pickable.Count);
			player.ComponentAchieves.CheckAchievesPickUp(pickable.ItemId);
			if (pickable.Count == 0)
			{
				pickable.ToRemove = true;
				_subsystemAudio.PlaySound("Audio/PickableCollected", 0.8f, _random.UniformFloat(1.5f, 1.8f), pickable.Position, 2f, autoDelay: false);
			}
		}
	}

	public Item GetItem(Guid guid)
	{
		// Returns the first pickable whose item has this guid, or null when none does.
		Pickable pickable = _pickables.FirstOrDefault((Pickable i) => i.Item.Guid == guid);
		return pickable?.Item;
	}

	public void RemoveAllItems()
	{
		// Only flags the pickables; they leave the list on the next Update that runs while
		// DisableDrawing is false.
		for (int i = 0; i < _pickables.Count; i++)
		{
			_pickables[i].ToRemove = true;
		}
	}
}
