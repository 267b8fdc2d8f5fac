/*
 * Makes a creature that has a LeadKnot walk, run or fly toward the knot's position through
 * pathfinding. A StateMachine with Inactive, Follow and Stuck states decides what happens each
 * frame. Update feeds it the frame time and forces Inactive whenever the behavior is not active.
 * ImportanceLevel, 300 when the creature is beyond its follow distance and 0 after it settles, is
 * what the behavior reports to compete for activation.
 */
using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    public class ComponentFollowLeadBehavior : ComponentBehavior, IUpdateable
    {
        private ComponentCreature _componentCreature;

        private ComponentPathfinding _componentPathfinding;
        private const float Range1 = 0.5f;
        private const float Range2 = 0.7f;
        private readonly Random _random = new Random();

        private readonly StateMachine _stateMachine = new StateMachine();
        /// <summary>
        /// Stored so the parameterless state delegates can scale the idle-sound chance by frame
        /// time; it is set before the state machine updates.
        /// </summary>
        private float _dt;
        private float _importanceLevel;

        public int UpdateOrder => 0;

        public override float ImportanceLevel => _importanceLevel;

        public void Update(float dt)
        {
            // Without a lead the behavior goes quiet and the state machine is not updated at all.
            if (_componentCreature.LeadKnot == null)
            {
                _importanceLevel = 0f;
                _componentCreature.ComponentLocomotion.FlySpeed = 0f;
                return;
            }

            if (string.IsNullOrEmpty(_stateMachine.CurrentState) || !IsActive)
                _stateMachine.TransitionTo("Inactive");
            _dt = dt;
            _stateMachine.Update();
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            _componentCreature = Entity.FindComponent<ComponentCreature>(true);
            _componentPathfinding = Entity.FindComponent<ComponentPathfinding>(true);
            _stateMachine.AddState("Inactive", delegate
            {
                _importanceLevel = 0f;
                _componentCreature.ComponentLocomotion.FlySpeed = 0f;
            }, delegate
            {
                // The distance multiplier is 5 for a knot without a player and 10 with one, so the
                // follow distance is 2.5 or 5.
                var count = _componentCreature.LeadKnot.Player == null ? 5 : 10;
                var followDistance = count * Range1;
                var distanceSquared = (_componentCreature.LeadKnot.Pos - _componentCreature.Body.Position).LengthSquared();
                // Importance rises only here, and drops back to 0 on entering Inactive or in the
                // Stuck state.
                if (distanceSquared > followDistance * followDistance)
                    _importanceLevel = 300f;

                if (IsActive)
                    _stateMachine.TransitionTo("Follow");
            });
            _stateMachine.AddState("Stuck", delegate
            {
                // Stuck returns to Follow at once; half the time it also plays an idle sound and
                // gives up importance.
                _stateMachine.TransitionTo("Follow");
                if (_random.Bool(0.5f))
                {
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
                    _importanceLevel = 0f;
                }
            });
            _stateMachine.AddState("Follow", null, delegate
            {
                // Thresholds from the multiplier: run beyond 3.5 (no player) or 7, walk beyond 2.5
                // or 5, otherwise stop. For example, with a player and 6 units away the creature
                // walks at 0.4; at 8 units it runs at 100.
                var count = _componentCreature.LeadKnot.Player == null ? 5 : 10;
                var runDistance = count * Range2;
                var walkDistance = count * Range1;
                var toKnot = _componentCreature.LeadKnot.Pos - _componentCreature.Body.Position;
                var distanceSquared = toKnot.LengthSquared();
                if (distanceSquared > runDistance * runDistance)
                {
                    // A knot almost straight above (direction dot up over 0.9) sets FlySpeed 10,
                    // which stays until the walk branch or Inactive zeroes it.
                    if (Vector3.Dot(Vector3.Normalize(toKnot), Vector3.Up) > .9f)
                    {
                        _componentCreature.ComponentLocomotion.FlySpeed = 10f;
                    }
                    FollowKnot(true);
                }
                else if (distanceSquared > walkDistance * walkDistance)
                {
                    _componentCreature.ComponentLocomotion.FlySpeed = 0f;
                    FollowKnot(false);
                }
                else
                {
                    _stateMachine.TransitionTo("Inactive");
                    return;
                }
                _componentCreature.ComponentCreatureModel.LookAtOrder = _componentCreature.LeadKnot.Pos;
                if (_componentPathfinding.IsStuck)
                    _stateMachine.TransitionTo("Stuck");

                // The idle-sound chance per frame is 0.05 times dt, about 0.05 per second of
                // following.
                if (_random.UniformFloat(0f, 1f) < 0.05f * _dt)
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
            });
        }

        /// <summary>
        /// Only the speed argument differs between running and walking.
        /// </summary>
        private void FollowKnot(bool needRun)
        {
            _componentPathfinding.SetDestination(
                _componentCreature.LeadKnot.Pos, needRun ? 100f : .4f, 3.75f, 2000,
                false, false, true, null);
        }
    }
}
