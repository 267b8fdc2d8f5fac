using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The sky's light through the day, and the flashes of lightning strikes.
    /// </summary>
    public class SubsystemSky : Subsystem, IUpdateable
    {
        private SubsystemTimeOfDay m_subsystemTimeOfDay;

        private SubsystemAudio m_subsystemAudio;

        private readonly Random m_random = new Random();

        private float m_lightningStrikeBrightness;

        public Vector3? LightningStrikePosition { get; private set; }

        /// <summary>
        /// 0 at night, 1 by day: full from a little after morning to a little before dusk, plus the
        /// flash of a strike.
        /// </summary>
        public float SkyLightIntensity => MathUtils.Saturate(0.5f - MathUtils.Cos(2f * MathUtils.PI * m_subsystemTimeOfDay.TimeOfDay) + m_lightningStrikeBrightness);

        /// <summary>
        /// From morning (0.25) to dusk (0.75).
        /// </summary>
        public bool IsDayTime => m_subsystemTimeOfDay.TimeOfDay >= 0.25f && m_subsystemTimeOfDay.TimeOfDay < 0.75f;

        public int UpdateOrder => 0;

        /// <summary>
        /// The flash starts at the brightness given and fades over a second; the thunder is heard
        /// around the strike.
        /// </summary>
        public void MakeLightningStrike(Vector3 position, float brightness)
        {
            LightningStrikePosition = position;
            m_lightningStrikeBrightness = brightness;
            m_subsystemAudio.PlaySound("Audio/Thunder", 1f, m_random.UniformFloat(-0.2f, 0.2f), position, 64f, false);
        }

        /// <summary>
        /// Clears the view of fog. The sky here draws no fog (nothing is drawn), so there is none to clear.
        /// </summary>
        public void ClearFog()
        {
        }

        public void Update(float dt)
        {
            m_lightningStrikeBrightness = MathUtils.Max(m_lightningStrikeBrightness - dt, 0f);
            if (m_lightningStrikeBrightness == 0f)
            {
                LightningStrikePosition = null;
            }
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            m_subsystemTimeOfDay = Project.FindSubsystem<SubsystemTimeOfDay>(true);
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
        }
    }
}
