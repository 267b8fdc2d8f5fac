using Core;

namespace Craft
{
    /// <summary>
    /// Circles the player's eyes at Distance, a turn every Period seconds, looking at them; the
    /// player stands still meanwhile.
    /// </summary>
    public class OrbitCamera : BasePerspectiveCamera
    {
        public const float Distance = 4f;

        public const float Period = 12f;

        private float m_angle;

        public OrbitCamera(View view) : base(view)
        {
        }

        public override bool IsEntityControlEnabled => false;

        public override void Update(float dt)
        {
            m_angle += dt * 2f * MathUtils.PI / Period;
            Vector3 target = View.ComponentPlayer.ComponentCreatureModel.EyePosition;
            Vector3 position = target + new Vector3(MathUtils.Sin(m_angle), 0.5f, MathUtils.Cos(m_angle)) * Distance;
            SetupCamera(position, target - position, Vector3.Up);
        }
    }
}
