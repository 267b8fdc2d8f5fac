/*
 * Makes a creature follow a living player within FollowRange who holds an item the creature can
 * eat, as long as the creature allows following. A StateMachine set up in Load searches once per
 * second from Inactive and raises ImportanceLevel to 250 on a match. When the behaviour is active
 * it switches to Follow, which rechecks the target on every update and paths toward the player
 * until within ContactDistance. Stuck returns to Follow at once and sometimes drops the
 * importance.
 */
using Core;
using Random = Core.Random;
using System;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Inventory;
using XCraft.Craft.Items;

namespace Craft
{
    public class ComponentFollowItemBehavior : ComponentBehavior, IUpdateable
    {
        const int FollowRange = 12;
        const float ContactDistance = 3.5f;

        private StateMachine _stateMachine = new StateMachine();
        private readonly Random _random = new Random();

        private SubsystemTime _subsystemTime;
        private SubsystemPlayers _subsystemPlayers;

        private FeededCreature _componentCreature;
        private ComponentPathfinding _componentPathfinding;

        private float _importanceLevel;

        private float _deltaTime;
        private double _timeOffsetToFindTarget;

        public ComponentPlayer Target { get; set; }

        public int UpdateOrder => 0;

        public override float ImportanceLevel => _importanceLevel;

        public void Update(float dt)
        {
            if (string.IsNullOrEmpty(_stateMachine.CurrentState) || !IsActive)
            {
                _stateMachine.TransitionTo("Inactive");
            }

            _deltaTime = dt;
            _stateMachine.Update();
        }

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            _subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
            _subsystemPlayers = Project.FindSubsystem<SubsystemPlayers>(true);

            _componentCreature = Entity.FindComponent<FeededCreature>(true);
            _componentPathfinding = Entity.FindComponent<ComponentPathfinding>(true);

            // Hash-derived offset, so creatures do not all search for a player on the same update.
            _timeOffsetToFindTarget = GetHashCode() % 256 / 256.0f;

            _stateMachine.AddState("Inactive", delegate
            {
                // Entering Inactive drops importance and the target, so losing the player or the
                // item ends the follow.
                _importanceLevel = 0f;
                Target = null;
            },
            delegate
            {
                if (_subsystemTime.PeriodicGameTimeEvent(1.0, _timeOffsetToFindTarget) && FindTarget())
                {
                    // 250 is above the 200 threshold that gives path priority 100 in Follow.
                    _importanceLevel = 250f;
                }
                if (IsActive)
                {
                    _stateMachine.TransitionTo("Follow");
                }
            }, null);

            _stateMachine.AddState("Stuck", delegate
            {
                _stateMachine.TransitionTo("Follow");

                // Half the time the creature also loses interest by zeroing its importance, while
                // staying in Follow.
                if (_random.Bool(0.5f))
                {
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
                    _importanceLevel = 0f;
                }
            }, null, null);

            _stateMachine.AddState("Follow", null, delegate
            {
                // The target is found again on every update, so changing the held item or walking
                // out of range ends following right away.
                if (!FindTarget())
                {
                    _stateMachine.TransitionTo("Inactive");
                    return;
                }
                _componentCreature.ComponentCreatureModel.LookAtOrder = new Vector3?(Target.ComponentCreatureModel.EyePosition);
                if (_componentPathfinding.IsStuck)
                {
                    _stateMachine.TransitionTo("Stuck");
                }
                if (_random.UniformFloat(0f, 1f) < 0.05f * _deltaTime)
                {
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
                }

                Vector3 position = Target.Body.Position;
                Vector3 position2 = _componentCreature.Body.Position;
                // 12.25 is ContactDistance squared (3.5 × 3.5): farther away the creature paths
                // toward the player, and within that distance it stops.
                if (Vector3.DistanceSquared(position, position2) > 12.25f)
                {
                    float speed = 0.5f;
                    int priority = _importanceLevel > 200f ? 100 : 0;
                    _componentPathfinding.SetDestination(new Vector3?(position), speed, 12.25f, priority, false, true, false, null);
                }
                else
                {
                    _componentPathfinding.Stop();
                }
            }, null);
        }

        public bool FindTarget()
        {
            // When the creature may not follow, the target is cleared. When no player qualifies,
            // false is returned and the previous Target is left as it was.
            if (!_componentCreature.CanFollowItem())
            {
                Target = null;
                return false;
            }

            foreach (ComponentPlayer componentPlayer in _subsystemPlayers.ComponentPlayers)
            {
                // The first qualifying player wins: alive, within 12 (squared distance below 144),
                // and holding an item that CanEat accepts. An empty hand is treated as Air.
                if (componentPlayer.Health > 0.0f && _componentCreature.CanEat((short)(componentPlayer.ComponentMiner.ActiveItemInHand?.ItemId ?? WELDAZO.CraftLib.ItemId.Air)) && Vector3.DistanceSquared(componentPlayer.Body.Position, _componentCreature.Body.Position) < FollowRange * FollowRange)
                {
                    Target = componentPlayer;
                    return true;
                }
            }
            return false;
        }
    }
}
