using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Burns the fuses of lit TNT; when a fuse is out the TNT blows up the cells around it.
    /// </summary>
    public class SubsystemExplosivesBlockBehavior : Subsystem, IUpdateable
    {
        /// <summary>
        /// Fuse length in seconds, and the blast radius in cells.
        /// </summary>
        private const float FuseDuration = 4f;
        private const int Radius = 3;

        private readonly Dictionary<Vector3i, float> _fuses = new Dictionary<Vector3i, float>();
        private SubsystemTerrain _subsystemTerrain;

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            _subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
        }

        /// <summary>
        /// Lights the fuse of the TNT at x, y, z; an instant one goes off at the next update. A fuse
        /// already burning goes on.
        /// </summary>
        public void IgniteFuse(int x, int y, int z, bool instant)
        {
            var position = new Vector3i(x, y, z);
            if (!_fuses.ContainsKey(position))
                _fuses.Add(position, instant ? 0f : FuseDuration);
        }

        public void Update(float dt)
        {
            foreach (var position in _fuses.Keys.ToList())
            {
                var left = _fuses[position] - dt;
                if (left > 0f)
                {
                    _fuses[position] = left;
                    continue;
                }

                _fuses.Remove(position);
                Explode(position);
            }
        }

        /// <summary>
        /// Breaks every cell within Radius except bedrock, and lights TNT caught in the blast.
        /// </summary>
        private void Explode(Vector3i center)
        {
            for (var x = -Radius; x <= Radius; x++)
            for (var y = -Radius; y <= Radius; y++)
            for (var z = -Radius; z <= Radius; z++)
            {
                if (x * x + y * y + z * z > Radius * Radius)
                    continue;
                var p = center + new Vector3i(x, y, z);
                var itemId = _subsystemTerrain.World.GetBlock(p).ItemId;
                if (itemId == ItemId.TNT && p != center)
                    IgniteFuse(p.X, p.Y, p.Z, false);
                else if (itemId != ItemId.Air && itemId != ItemId.Bedrock)
                    _subsystemTerrain.DestroyCell(p);
            }
        }
    }
}
