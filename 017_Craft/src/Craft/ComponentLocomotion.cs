using System;
using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Moves the body as its behaviours order: WalkOrder is the walk direction relative to the body
    /// (X right, Y forward, length up to 1), TurnOrder.X the turn rate (positive turns right),
    /// LookOrder the rate the look angles change by (Y up), JumpOrder a jump from the ground (1 full
    /// height); a FlySpeed above 0 lifts the body at that speed. With creative fly on, FlyOrder is
    /// the vertical speed order (-1..1) and the body does not fall. While Stop is set nothing moves.
    /// </summary>
    public class ComponentLocomotion : Component, IUpdateable
    {
        private const float JumpSpeed = 5f;

        private ComponentBody m_componentBody;

        private float m_walkSpeed;

        private float m_turnSpeed;

        private bool m_isCreativeFlyEnabled;

        public float TurnSpeed => m_turnSpeed;

        public Vector2 WalkOrder { get; set; }

        public Vector2 TurnOrder { get; set; }

        public float JumpOrder { get; set; }

        public float FlyOrder { get; set; }

        public float FlySpeed { get; set; }

        public bool Stop { get; set; }

        public event Action<bool> CreativeFlyEnabledChanged;

        /// <summary>
        /// A tester's switch (debug settings tab): the player flies in any world and stays flying.
        /// </summary>
        public static bool AlwaysFlyEnable { get; set; }

        public bool IsCreativeFlyEnabled
        {
            get => m_isCreativeFlyEnabled;
            set
            {
                if (value != m_isCreativeFlyEnabled)
                {
                    m_isCreativeFlyEnabled = value;
                    CreativeFlyEnabledChanged?.Invoke(value);
                }
            }
        }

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
            if (Stop)
            {
                m_componentBody.Velocity = new Vector3(0f, m_componentBody.Velocity.Y, 0f);
                JumpOrder = 0f;
                return;
            }
            Matrix rotation = Matrix.CreateFromQuaternion(m_componentBody.Rotation);
            // Right is +x, the left of a body looking along +z (Forward).
            Vector3 walk = (-rotation.Right * WalkOrder.X + rotation.Forward * WalkOrder.Y) * m_walkSpeed;
            float velocityY = m_componentBody.Velocity.Y;
            if (IsCreativeFlyEnabled)
            {
                // The body's gravity this frame is made up for, so it hovers.
                velocityY = FlyOrder * m_walkSpeed + ComponentBody.Gravity * dt;
            }
            else if (FlySpeed > 0f)
            {
                velocityY = FlySpeed;
            }
            else if (JumpOrder > 0f && m_componentBody.StandingOnValue.HasValue)
            {
                velocityY = JumpSpeed * MathUtils.Sqrt(JumpOrder);
            }
            JumpOrder = 0f;
            m_componentBody.Velocity = new Vector3(walk.X, velocityY, walk.Z);
            m_componentBody.Rotation *= Quaternion.CreateFromAxisAngle(Vector3.Up, -TurnOrder.X * m_turnSpeed * dt);
            Vector2 look = LookAngles + LookOrder * m_turnSpeed * dt;
            LookAngles = new Vector2(MathUtils.Clamp(look.X, -MathUtils.PiOver2, MathUtils.PiOver2), MathUtils.Clamp(look.Y, -MathUtils.PiOver2, MathUtils.PiOver2));
        }
    }
}
