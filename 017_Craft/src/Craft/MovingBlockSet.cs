using System.Collections.Generic;
using Core;

namespace Craft
{
    /// <summary>
    /// A set of SubsystemMovingBlocks: it moves straight to its target at its speed, which grows
    /// by its acceleration, until it gets there or is stopped.
    /// </summary>
    internal class MovingBlockSet : IMovingBlockSet
    {
        public string Id { get; set; }

        public object Tag { get; set; }

        public Vector3 Position { get; set; }

        public Vector3 TargetPosition;

        public float Speed;

        public float Acceleration;

        public bool IsStopped;

        public Vector3 CurrentVelocity { get; set; }

        public List<MovingBlock> Blocks { get; set; }

        public bool CobWeb { get; set; }

        public void SetFirstBlock(int value)
        {
            Blocks[0] = new MovingBlock { Offset = Blocks[0].Offset, Value = value };
        }

        public void InsertFirstBlock(int value)
        {
            Blocks.Insert(0, new MovingBlock { Offset = Blocks[0].Offset, Value = value });
        }

        public void RemoveFirstBlock()
        {
            Blocks.RemoveAt(0);
        }

        public void SetParams(float speed, float acceleration)
        {
            Speed = speed;
            Acceleration = acceleration;
        }

        public void Stop()
        {
            IsStopped = true;
            CurrentVelocity = Vector3.Zero;
        }
    }
}
