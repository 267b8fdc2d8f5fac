using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The sets of blocks that move out of the terrain. Each frame a set goes on toward its target
    /// in steps of at most half a cell, telling Moving at each; one that gets there or is stopped
    /// (by a Moving handler) is told to Stopped, and its owner removes it.
    /// </summary>
    public class SubsystemMovingBlocks : Subsystem, IUpdateable
    {
        private const float MaxStep = 0.5f;

        private readonly List<MovingBlockSet> m_movingBlockSets = new List<MovingBlockSet>();

        public event Action<IMovingBlockSet> Moving;

        public event Action<IMovingBlockSet> Stopped;

        public IReadOnlyList<IMovingBlockSet> MovingBlockSets => m_movingBlockSets;

        public int UpdateOrder => 0;

        /// <summary>
        /// Adds a set at position, moving to targetPosition from speed, gaining acceleration each
        /// second; onAdded runs once it is added (its blocks have left their cells). With
        /// testCollision, a set that would start in the cell of another is not added (null).
        /// </summary>
        public IMovingBlockSet AddMovingBlockSet(Vector3 position, Vector3 targetPosition, float speed, float acceleration, float drag, Vector2 smoothness, List<MovingBlock> blocks, string id, object tag, bool testCollision, Action onAdded)
        {
            if (testCollision && m_movingBlockSets.Any(s => Terrain.ToCell(s.Position) == Terrain.ToCell(position)))
            {
                return null;
            }
            var set = new MovingBlockSet { Position = position, TargetPosition = targetPosition, Speed = speed, Acceleration = acceleration, Blocks = blocks, Id = id, Tag = tag };
            m_movingBlockSets.Add(set);
            onAdded?.Invoke();
            return set;
        }

        public void RemoveMovingBlockSet(IMovingBlockSet movingBlockSet)
        {
            m_movingBlockSets.Remove((MovingBlockSet)movingBlockSet);
        }

        public void Update(float dt)
        {
            foreach (MovingBlockSet set in m_movingBlockSets.ToList())
            {
                set.Speed += set.Acceleration * dt;
                float distance = set.Speed * dt;
                while (!set.IsStopped && set.Blocks.Count > 0)
                {
                    Vector3 toTarget = set.TargetPosition - set.Position;
                    float length = toTarget.Length();
                    if (length <= 0f)
                    {
                        set.Stop();
                        break;
                    }
                    if (distance <= 0f)
                    {
                        break;
                    }
                    float step = MathUtils.Min(MathUtils.Min(distance, MaxStep), length);
                    set.CurrentVelocity = toTarget / length * set.Speed;
                    set.Position += toTarget / length * step;
                    distance -= step;
                    Moving?.Invoke(set);
                }
                if (set.IsStopped || set.Blocks.Count == 0)
                {
                    Stopped?.Invoke(set);
                    m_movingBlockSets.Remove(set);
                }
            }
        }
    }
}
