using System.Collections.Generic;
using Core;

namespace Craft
{
    /// <summary>
    /// Blocks that move together out of the terrain (falling sand, an anvil), toward a target.
    /// </summary>
    public interface IMovingBlockSet
    {
        string Id { get; }

        object Tag { get; }

        Vector3 Position { get; }

        Vector3 CurrentVelocity { get; }

        List<MovingBlock> Blocks { get; }

        /// <summary>
        /// Set while the set passes through a cobweb.
        /// </summary>
        bool CobWeb { get; set; }

        void SetFirstBlock(int value);

        void InsertFirstBlock(int value);

        void RemoveFirstBlock();

        /// <summary>
        /// The set goes on at speed, gaining acceleration each second.
        /// </summary>
        void SetParams(float speed, float acceleration);

        void Stop();
    }
}
