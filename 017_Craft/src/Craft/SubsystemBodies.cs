using System.Collections.Generic;
using Core;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The bodies of the world's entities.
    /// </summary>
    public class SubsystemBodies : Subsystem
    {
        private readonly List<ComponentBody> m_bodies = new List<ComponentBody>();

        public IEnumerable<ComponentBody> Bodies => m_bodies;

        /// <summary>
        /// Adds to result the bodies whose position is within radius of point on the ground plane
        /// (point.X, point.Y are world X, Z).
        /// </summary>
        public void FindBodiesAroundPoint(Vector2 point, float radius, DynamicArray<ComponentBody> result)
        {
            foreach (ComponentBody body in m_bodies)
            {
                if (Vector2.DistanceSquared(new Vector2(body.Position.X, body.Position.Z), point) <= radius * radius)
                {
                    result.Add(body);
                }
            }
        }

        public override void OnEntityAdded(Entity entity)
        {
            m_bodies.AddRange(entity.FindComponents<ComponentBody>());
        }

        public override void OnEntityRemoved(Entity entity)
        {
            foreach (ComponentBody body in entity.FindComponents<ComponentBody>())
            {
                m_bodies.Remove(body);
            }
        }
    }
}
