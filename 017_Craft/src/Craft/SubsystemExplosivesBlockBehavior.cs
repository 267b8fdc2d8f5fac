using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Burns the fuses of lit TNT; when a fuse is out the TNT goes off as a blast.
    /// </summary>
    public class SubsystemExplosivesBlockBehavior : Subsystem, IUpdateable
    {
        /// <summary>
        /// Fuse length in seconds.
        /// </summary>
        private const float FuseDuration = 4f;

        private readonly Dictionary<Vector3i, float> _fuses = new Dictionary<Vector3i, float>();
        private SubsystemTerrain _subsystemTerrain;
        private SubsystemExplosions _subsystemExplosions;

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            _subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            _subsystemExplosions = Project.FindSubsystem<SubsystemExplosions>(true);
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

        private void Explode(Vector3i center)
        {
            _subsystemTerrain.DestroyCell(center, 0, true);
            _subsystemExplosions.AddExplosion(center.X, center.Y, center.Z, SubsystemExplosions.TntPressure, false, false);
        }
    }
}
