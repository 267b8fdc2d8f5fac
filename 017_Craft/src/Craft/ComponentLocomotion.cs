using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Moves the body as its behaviours order: WalkOrder is the walk direction relative to the body
    /// (X right, Y forward, length up to 1), TurnOrder.X the turn rate (positive turns right);
    /// a FlySpeed above 0 lifts the body at that speed.
    /// </summary>
    public class ComponentLocomotion : Component, IUpdateable
    {
        private ComponentBody m_componentBody;

        private float m_walkSpeed;

        private float m_turnSpeed;

        public Vector2 WalkOrder { get; set; }

        public Vector2 TurnOrder { get; set; }

        public float FlySpeed { get; set; }

        /// <summary>
        /// The turn of the head (yaw X, pitch Y, in radians) wanted this frame; LookAngles follows
        /// it at the turn speed, within a quarter turn each way.
        /// </summary>
        public Vector2 LookOrder { get; set; }

        public Vector2 LookAngles { get; private set; }

        /// <summary>
        /// Runs before the body moves.
        /// </summary>
        public int UpdateOrder => -1;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentBody = Entity.FindComponent<ComponentBody>(true);
            m_walkSpeed = valuesDictionary.GetValue<float>("WalkSpeed");
            m_turnSpeed = valuesDictionary.GetValue<float>("TurnSpeed");
        }

        public void Update(float dt)
        {
            Matrix rotation = Matrix.CreateFromQuaternion(m_componentBody.Rotation);
            Vector3 walk = (rotation.Right * WalkOrder.X + rotation.Forward * WalkOrder.Y) * m_walkSpeed;
            m_componentBody.Velocity = new Vector3(walk.X, FlySpeed > 0f ? FlySpeed : m_componentBody.Velocity.Y, walk.Z);
            m_componentBody.Rotation *= Quaternion.CreateFromAxisAngle(Vector3.Up, -TurnOrder.X * m_turnSpeed * dt);
            Vector2 look = LookAngles + LookOrder * m_turnSpeed * dt;
            LookAngles = new Vector2(MathUtils.Clamp(look.X, -MathUtils.PiOver2, MathUtils.PiOver2), MathUtils.Clamp(look.Y, -MathUtils.PiOver2, MathUtils.PiOver2));
        }
    }
}
