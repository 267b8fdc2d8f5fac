/*
 * A behavior for a mountable creature: while waiting it walks toward a nearby player, and once
 * ridden it passes the rider's walk, turn and jump orders to the creature's locomotion on each
 * update. Load builds a three-state machine (Inactive, Wait, Steed) that Update then advances, so
 * Load must run before Update. Importance is raised only while the creature has a rider and can
 * carry players.
 */
using System.Linq;
using Core;

namespace Craft
{
	public class ComponentSteedBehavior : ComponentBehavior, IUpdateable
	{
		private StateMachine _stateMachine = new StateMachine();

		private SubsystemBodies _subsystemBodies;

		private ComponentPathfinding _componentPathfinding;

		private ComponentMount _componentMount;

		private XCraft.Craft.Game.Components.Creatures.Abstract.SteedCreature _steedCreature;

		private Random _random = new Random();

		private DynamicArray<ComponentBody> _bodies = new DynamicArray<ComponentBody>();

		private float _importanceLevel;

		public Vector2 WalkOrder
		{
			get;
			set;
		}

		public Vector2 TurnOrder
		{
			get;
			set;
		}

		public float JumpOrder
		{
			get;
			set;
		}

		public bool CanSteedPlayer => _steedCreature.CanSteedPlayer;

		public int UpdateOrder => 0;

		public override float ImportanceLevel => _importanceLevel;

		public void Update(float dt)
		{
			_stateMachine.Update();
			// A rider combined with CanSteedPlayer gives an importance of 275; any other case
			// gives 0.
			_importanceLevel = (((_componentMount.Rider != null && _steedCreature.CanSteedPlayer) ? 275u : 0u));
			// Deactivation sends the machine back to Inactive, which moves on to Wait only once
			// the behavior is active again.
			if (!IsActive)
			{
				_stateMachine.TransitionTo("Inactive");
			}
		}

		public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
		{
			_subsystemBodies = Project.FindSubsystem<SubsystemBodies>(throwOnError: true);
			_steedCreature = Entity.FindComponent<XCraft.Craft.Game.Components.Creatures.Abstract.SteedCreature>(throwOnError: true);
			_componentPathfinding = Entity.FindComponent<ComponentPathfinding>(throwOnError: true);
			_componentMount = Entity.FindComponent<ComponentMount>(throwOnError: true);
			_stateMachine.AddState("Inactive", null, delegate
			{
				if (IsActive)
				{
					_stateMachine.TransitionTo("Wait");
				}
			}, null);
			// The enter action runs once on entering Wait: it looks for a player rider within 6
			// units, sets a path toward them, and on half of those entries plays an idle sound.
			_stateMachine.AddState("Wait", delegate
			{
				ComponentRider componentRider = FindNearbyRiderPlayer(6f);
				if (componentRider != null)
				{
					_componentPathfinding.SetDestination(componentRider.ComponentCreature.Body.Position, _random.UniformFloat(0.2f, 0.3f), 3.25f, 0, adjustHeight: false, useFlyMode: true, useWaterMode: false, null);
					if (_random.UniformFloat(0f, 1f) < 0.5f)
					{
						_steedCreature.ComponentCreatureSounds.PlayIdleSound(priority: true);
					}
				}
			}, delegate
			{
				// Steed has no transition of its own, so only deactivation in Update takes the
				// creature out of it.
				if (_componentMount.Rider != null)
				{
					_stateMachine.TransitionTo("Steed");
				}
				_steedCreature.ComponentCreatureModel.LookRandomOrder = true;
			}, null);
			_stateMachine.AddState("Steed", delegate
			{
				_componentPathfinding.Stop();
			}, ProcessRidingOrders, null);
			_stateMachine.TransitionTo("Inactive");
		}

		private ComponentRider FindNearbyRiderPlayer(float range)
		{
			_bodies.Clear();
			// The search uses only X and Z, so the 3D check below can still reject a body: a
			// player 5 units away horizontally and 4 units up is about 6.4 away, which is outside
			// a range of 6.
			_subsystemBodies.FindBodiesAroundPoint(new Vector2(_steedCreature.Body.Position.X, _steedCreature.Body.Position.Z), range, _bodies);
			foreach (ComponentBody item in _bodies.Where((ComponentBody b) => b.EntityId == WELDAZO.CraftLib.EntityId.Player))
			{
				if (Vector3.DistanceSquared(_steedCreature.Body.Position, item.Position) < range * range)
				{
					ComponentRider componentRider = item.Entity.FindComponent<ComponentRider>();
					if (componentRider != null)
					{
						return componentRider;
					}
				}
			}
			return null;
		}

		private void ProcessRidingOrders()
		{
			// For a pig this replaces the rider's walk with a constant forward order and clears
			// the jump before the orders are applied.
			SetParametersForPig();
			if (WalkOrder == Vector2.Zero)
			{
				// A zero walk order becomes null, so locomotion is no longer driven to walk.
				_steedCreature.ComponentLocomotion.WalkOrder = null;
			}
			else
			{
				_steedCreature.ComponentLocomotion.WalkOrder = WalkOrder;
			}
			_steedCreature.ComponentLocomotion.TurnOrder = TurnOrder;
			// Taking the maximum keeps a larger jump already pending in locomotion from being
			// lowered by the rider's order.
			_steedCreature.ComponentLocomotion.JumpOrder = MathUtils.Max(_steedCreature.ComponentLocomotion.JumpOrder, JumpOrder);
			// While turning, each update has a 5% chance of a head shake with strength 0.6 to 1
			// and a pain sound.
			if (TurnOrder != Vector2.Zero && _random.UniformFloat(0f, 1f) < 0.05f)
			{
				_steedCreature.ComponentCreatureModel.HeadShakeOrder = _random.UniformFloat(0.6f, 1f);
				_steedCreature.ComponentCreatureSounds.PlayPainSound();
			}
		}

		private void SetParametersForPig()
		{
			if (_steedCreature.EntityId == WELDAZO.CraftLib.EntityId.Pig)
			{
				WalkOrder = new Vector2(0f, 1f);
				JumpOrder = 0f;
			}
		}
	}
}
