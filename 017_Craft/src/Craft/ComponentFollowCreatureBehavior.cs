/*
 * Makes a creature follow its owning player or, if it has none, a nearby adult of the same entity
 * template. Load builds a state machine with Inactive, Follow and Stuck states. Inactive looks for
 * a target once per game second and raises importance to 245 on success. Follow sets pathfinding
 * destinations with a side offset and can teleport the creature to a distant owner. It gives up
 * when the target dies or when an owned creature's chase target is an enemy. Ownership is saved
 * only as a flag and given back to the first player when the entity is added.
 */
using System;
using Core;
using Random = Core.Random;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using TemplatesDatabase;

namespace Craft
{
	public class ComponentFollowCreatureBehavior : ComponentBehavior, IUpdateable
	{
		private const int FollowRange = 8;

		private SubsystemCreatureSpawn _subsystemCreatureSpawn;

		private SubsystemTerrain _subsystemTerrain;

		private SubsystemTime _subsystemTime;

		private SubsystemPlayers _subsystemPlayers;

		private ComponentCreature _creature;

		private ComponentPathfinding _componentPathfinding;

		public ComponentBreedBehavior _componentBreedBehavior;

		private double _timeOffsetToFindTarget;

		private float _deltaTime;

		private float _importanceLevel;

		private string _entityName;

		private bool _isOwnerActive;

		private ComponentPlayer _owner;

		/// <summary>
		/// Setting an owner runs the tame-entity quest check for that player. The collar mesh, if
		/// the model has one, is shown only while an owner is set.
		/// </summary>
		public ComponentPlayer Owner
		{
			get
			{
				return this._owner;
			}
			set
			{
				this._owner = value;
				if (this._owner != null)
				    this._owner.ComponentQuests.CheckQuestsCondition<QuestTameEntityConditionParameters>(
                        new QuestTameEntityConditionParameters(this._creature.EntityId));
                int index = this._creature.ComponentCreatureModel.Model.Meshes.IndexOf(this._creature.ComponentCreatureModel.Model.FindMesh("Collar", false));
                if (index >= 0)
                {
                    this._creature.ComponentCreatureModel.MeshEnable[index] = (value != null);
                }
			}
		}

		public ComponentCreature Target { get; set; }

		public int UpdateOrder
		{
			get
			{
				return 0;
			}
		}

		public override float ImportanceLevel
		{
			get
			{
				return this._importanceLevel;
			}
		}

		/// <summary>
		/// Adult creatures without an owner skip the behavior completely. An empty state, or an
		/// inactive behavior, resets the machine to Inactive before it steps.
		/// </summary>
		public void Update(float dt)
		{
		    if (this._componentBreedBehavior.Adult && this.Owner == null)
                return;
			if (string.IsNullOrEmpty(this._stateMachine.CurrentState) || !IsActive)
			{
				this._stateMachine.TransitionTo("Inactive");
			}
			this._deltaTime = dt;
			this._stateMachine.Update();
		}

		/// <summary>
		/// Only writes whether an owner exists. Which player it was is not stored.
		/// </summary>
		public override void Save(ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
		{
			if (this.Owner != null)
			{
				valuesDictionary.SetValue<string>("Owner", "player");
			}
		}

		public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
		{
			this._subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
			this._subsystemCreatureSpawn = Project.FindSubsystem<SubsystemCreatureSpawn>(true);
			this._subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
			this._subsystemPlayers = Project.FindSubsystem<SubsystemPlayers>(false);
			this._creature = Entity.FindComponent<ComponentCreature>(true);
			this._componentPathfinding = Entity.FindComponent<ComponentPathfinding>(true);
		    this._componentBreedBehavior = Entity.FindComponent<ComponentBreedBehavior>();
			// A hash-based fraction of a second that shifts this creature's once-per-second target
			// search.
			this._timeOffsetToFindTarget = this.GetHashCode() % 256 / 256f;
			this._entityName = this.Entity.ValuesDictionary.DatabaseObject.Name;
			// Only checks that the Owner key exists. Its value is ignored.
			this._isOwnerActive = valuesDictionary.TryGetValue<bool>("Owner", out object owner);
			this._stateMachine.AddState("Inactive", delegate
			{
				this._importanceLevel = 0f;
				this.Target = null;
			}, delegate
			{
				if (this._subsystemTime.PeriodicGameTimeEvent(1.0, this._timeOffsetToFindTarget) && this.FindTarget())
				{
					this._importanceLevel = 245f;
				}
				if (this.IsActive)
				{
					this._stateMachine.TransitionTo("Follow");
				}
			}, null);
			// Entering Stuck goes straight back to Follow. Half the time it also plays an idle
			// sound and drops importance to 0.
			this._stateMachine.AddState("Stuck", delegate
			{
				this._stateMachine.TransitionTo("Follow");
				if (this._random.Bool(0.5f))
				{
					this._creature.ComponentCreatureSounds.PlayIdleSound(false);
					this._importanceLevel = 0f;
				}
			}, null, null);
			this._stateMachine.AddState("Follow", delegate
			{
				this.FollowTarget(true);
			}, delegate
			{
				if (this.Target == null)
				{
					this._stateMachine.TransitionTo("Inactive");
				}
				else
				{
					if (this.Target.Health <= 0f)
					{
						this._importanceLevel = 0f;
						this.IsActive = false;
					}
					else
					{
						// An owned creature whose chase target is an enemy stops following.
						if (this.Owner != null && this._creature.ComponentChaseBehavior != null && this._creature.ComponentChaseBehavior.IsEnemy(this._creature.ComponentChaseBehavior.Target))
						{
							this._importanceLevel = 0f;
							this.IsActive = false;
						}
						else
						{
							this._creature.ComponentCreatureModel.LookAtOrder = new Core.Vector3?(this.Target.ComponentCreatureModel.EyePosition);
							if (this._componentPathfinding.IsStuck)
							{
								this._stateMachine.TransitionTo("Stuck");
							}
							if (this._random.UniformFloat(0f, 1f) < 0.05f * this._deltaTime)
							{
								this._creature.ComponentCreatureSounds.PlayIdleSound(false);
							}
							this.FollowTarget(false);
						}
					}
				}
			}, null);
		}

		public override void OnEntityAdded()
		{
			base.OnEntityAdded();
			if (this._isOwnerActive)
			{
				// Restores ownership to the first player in the players list.
				this.Owner = this._subsystemPlayers.ComponentPlayers[0];
			}
		}

		/// <summary>
		/// Acts at once when noDelay is set. Otherwise it acts with chance 5 times dt per frame,
		/// about five times a second. It moves only when the target is over 4.3 blocks away.
		/// </summary>
		private void FollowTarget(bool noDelay)
		{
			if (this.Target != null)
			{
				if (noDelay || this._random.UniformFloat(0f, 1f) < 5f * this._subsystemTime.GameTimeDelta)
				{
					float distance = Core.Vector3.Distance(this._creature.Body.Position, this.Target.Body.Position);
					if (distance > 4.3f)
					{
						this.TryTeleportToOwner();
						Core.Vector3 sideOffset = Core.Vector3.Normalize(Core.Vector3.Cross(Core.Vector3.UnitY, this.Target.Body.Position - this._creature.Body.Position));
						// With a positive hash, the side offset is 0.75, 1.5 or 2.25 blocks, on a
						// side picked by the hash, so followers spread out.
						sideOffset *= 0.75f * ((this.GetHashCode() % 2 != 0) ? 1 : -1) * (1 + this.GetHashCode() % 3);
						// Speed ramps from 0.4 at 5 blocks to 1 at 9 blocks. For example, 7 blocks
						// gives 0.7.
						float speed = Core.MathUtils.Lerp(0.4f, 1f, Core.MathUtils.Saturate(0.25f * (distance - 5f)));
						this._componentPathfinding.SetDestination(new Core.Vector3?(this.Target.Body.Position + sideOffset), speed, 4f, 2000, true, false, true, null);
					}
				}
			}
		}

		/// <summary>
		/// Not done without an owner, or while the creature is sitting, riding or has LeadKnot set.
		/// The owner must be standing on a block and more than 24 blocks away (576 is 24 squared).
		/// </summary>
		public void TryTeleportToOwner()
		{
			bool cannotTeleport = this.Owner == null || this._creature.IsSitting || this._creature.Body.ParentBody != null || this._creature.LeadKnot != null;
			if (!cannotTeleport)
			{
				if (this.Owner.Body.StandingOnValue.HasValue)
				{
					if ((this.Owner.Body.Position - this._creature.Body.Position).LengthSquared() > 576f)
					{
						WELDAZO.CraftLib.Vector3i? freeCell = this.FindCollideBlockAround(this.Owner.Body.StandingOnPos);
						if (freeCell != null)
						{
							this._creature.Body.Position = WELDAZO.TCraft.Helpers.Utils.ToV3(freeCell.Value) + Core.Vector3.Up;
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans the 8 cells around pos in row order from (-1,-1). It returns the first solid cell
		/// with a non-solid cell above, or null if there is none.
		/// </summary>
		private WELDAZO.CraftLib.Vector3i? FindCollideBlockAround(WELDAZO.CraftLib.Vector3i pos)
		{
			for (int i = -1; i < 2; i++)
			{
				for (int j = -1; j < 2; j++)
				{
					WELDAZO.CraftLib.Vector3i neighbour = pos + new WELDAZO.CraftLib.Vector3i(i, 0, j);
					bool isCenter = neighbour == pos;
					if (!isCenter)
					{
						int cell = this._subsystemTerrain.Terrain.GetCellValueFast(neighbour);
						int contents = Terrain.ExtractContents(cell);
						int cellAbove = this._subsystemTerrain.Terrain.GetCellValueFast(neighbour + WELDAZO.CraftLib.Vector3i.Up);
						int contentsAbove = Terrain.ExtractContents(cellAbove);
						if (BlocksManager.Blocks[contents].GetCollidable(cell) && !BlocksManager.Blocks[contentsAbove].GetCollidable(cellAbove))
						{
							return new WELDAZO.CraftLib.Vector3i?(neighbour);
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Prefers the owner. Otherwise it takes the first alive adult with the same template name
		/// within 8 blocks (64 is 8 squared), in spawn-list order, not the nearest.
		/// </summary>
		private bool FindTarget()
		{
			bool result;
			if (!this._creature.CanFollowCreature())
			{
				this.Target = null;
				result = false;
			}
			else
			{
				if (this.Owner != null)
				{
					this.Target = this.Owner;
					result = true;
				}
				else
				{
					if (string.IsNullOrEmpty(this._entityName))
					{
						result = false;
					}
					else
					{
						this.Target = null;
						Core.Vector3 position = this._creature.Body.Position;
					    foreach(var creature in this._subsystemCreatureSpawn.Creatures) {                  
							if (creature.Entity != this.Entity && creature.Health > 0f)
							{
								ComponentBreedBehavior breed = creature.Entity.FindComponent<ComponentBreedBehavior>();
								bool isSameKindAdult = 
                                    breed != null && breed.Adult 
                                    && creature.Entity.ValuesDictionary.DatabaseObject.Name == this._entityName;
								if (isSameKindAdult)
								{
									Core.Vector3 creaturePosition = creature.Body.Position;
									if (Core.Vector3.DistanceSquared(position, creaturePosition) < 64f)
									{
										this.Target = creature;
										return true;
									}
								}
							}
						}
                  		return (false);
					}
				}
			}
			return result;
		}

		private StateMachine _stateMachine = new StateMachine();

        private readonly Random _random = new Random();
		public ComponentFollowCreatureBehavior() {
		}
	}
}
