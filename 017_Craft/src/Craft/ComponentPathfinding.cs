using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Walks the creature straight toward a destination until it is within range (a squared
    /// distance on the ground plane). It is stuck once it has not come closer for StuckTime
    /// seconds.
    /// </summary>
    public class ComponentPathfinding : Component, IUpdateable
    {
        public const float StuckTime = 1f;

        private ComponentBody m_componentBody;

        private ComponentLocomotion m_componentLocomotion;

        private float m_speed;

        private float m_range;

        private float m_closestDistanceSquared;

        private float m_noProgressTime;

        public Vector3? Destination { get; private set; }

        public bool IsStuck { get; private set; }

        /// <summary>
        /// Orders the walk before the locomotion moves the body.
        /// </summary>
        public int UpdateOrder => -2;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentBody = Entity.FindComponent<ComponentBody>(true);
            m_componentLocomotion = Entity.FindComponent<ComponentLocomotion>(true);
        }

        /// <summary>
        /// speed is a fraction of the walk speed (at most 1). A destination given again while
        /// walking (a moving target) keeps the progress made so far.
        /// </summary>
        public void SetDestination(Vector3? destination, float speed, float range, int priority, bool adjustHeight, bool useFlyMode, bool useWaterMode, ComponentBody doNotAvoidBody)
        {
            if (!Destination.HasValue)
            {
                m_closestDistanceSquared = float.MaxValue;
                m_noProgressTime = 0f;
                IsStuck = false;
            }
            Destination = destination;
            m_speed = MathUtils.Min(speed, 1f);
            m_range = range;
        }

        public void Stop()
        {
            Destination = null;
            IsStuck = false;
            m_componentLocomotion.WalkOrder = Vector2.Zero;
        }

        public void Update(float dt)
        {
            if (!Destination.HasValue)
            {
                return;
            }
            Vector3 direction = Destination.Value - m_componentBody.Position;
            direction.Y = 0f;
            float distanceSquared = direction.LengthSquared();
            if (distanceSquared <= m_range)
            {
                Stop();
                return;
            }
            if (distanceSquared < m_closestDistanceSquared)
            {
                m_closestDistanceSquared = distanceSquared;
                m_noProgressTime = 0f;
            }
            else
            {
                m_noProgressTime += dt;
            }
            IsStuck = m_noProgressTime >= StuckTime;
            Matrix rotation = Matrix.CreateFromQuaternion(m_componentBody.Rotation);
            Vector3 walk = Vector3.Normalize(direction) * m_speed;
            m_componentLocomotion.WalkOrder = new Vector2(-Vector3.Dot(walk, rotation.Right), Vector3.Dot(walk, rotation.Forward));
        }
    }
}
