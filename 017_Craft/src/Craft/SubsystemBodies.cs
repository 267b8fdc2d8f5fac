using System;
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

        /// <summary>
        /// The components T of the entities whose body is within radius of position.
        /// </summary>
        public IEnumerable<T> GetBodiesAroundPosition<T>(Vector3 position, float radius) where T : class
        {
            foreach (ComponentBody body in m_bodies.ToArray())
            {
                T component = body.Entity.FindComponent<T>();
                if (component != null && Vector3.DistanceSquared(body.Position, position) <= radius * radius)
                {
                    yield return component;
                }
            }
        }

        /// <summary>
        /// The nearest body (its box grown by radius) that the segment from start to end passes
        /// through and that predicate accepts (given the body and the distance, 0 at start and 1 at
        /// end); null if none.
        /// </summary>
        public BodyRaycastResult? Raycast(Vector3 start, Vector3 end, float radius, Func<ComponentBody, float, bool> predicate)
        {
            BodyRaycastResult? result = null;
            foreach (ComponentBody body in m_bodies)
            {
                BoundingBox box = body.BoundingBox;
                float? distance = IntersectSegment(start, end, box.Min - new Vector3(radius), box.Max + new Vector3(radius));
                if (distance.HasValue && (!result.HasValue || distance.Value < result.Value.Distance) && predicate(body, distance.Value))
                {
                    result = new BodyRaycastResult { ComponentBody = body, Distance = distance.Value };
                }
            }
            return result;
        }

        /// <summary>
        /// Where (0 to 1) the segment enters the box, 0 if it starts inside; null if it misses it.
        /// </summary>
        private static float? IntersectSegment(Vector3 start, Vector3 end, Vector3 min, Vector3 max)
        {
            float enter = 0f, leave = 1f;
            float[] s = { start.X, start.Y, start.Z }, d = { end.X - start.X, end.Y - start.Y, end.Z - start.Z };
            float[] lo = { min.X, min.Y, min.Z }, hi = { max.X, max.Y, max.Z };
            for (int i = 0; i < 3; i++)
            {
                if (d[i] == 0f)
                {
                    if (s[i] < lo[i] || s[i] > hi[i])
                    {
                        return null;
                    }
                    continue;
                }
                float t1 = (lo[i] - s[i]) / d[i], t2 = (hi[i] - s[i]) / d[i];
                enter = MathUtils.Max(enter, MathUtils.Min(t1, t2));
                leave = MathUtils.Min(leave, MathUtils.Max(t1, t2));
                if (enter > leave)
                {
                    return null;
                }
            }
            return enter;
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
