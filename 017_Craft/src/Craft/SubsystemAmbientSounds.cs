using Core.Audio;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The world's background sounds: the murmur of flowing water, as loud as the fluids nearby
    /// asked for in this frame.
    /// </summary>
    public class SubsystemAmbientSounds : Subsystem, IUpdateable
    {
        private ISound m_waterSound;

        /// <summary>
        /// Set by the fluids during the frame; heard at the end of it, then cleared.
        /// </summary>
        public float WaterSoundVolume { get; set; }

        /// <summary>
        /// After the fluids.
        /// </summary>
        public int UpdateOrder => 1;

        public void Update(float dt)
        {
            m_waterSound.Volume = WaterSoundVolume * SettingsManager.SoundsVolume;
            if (m_waterSound.Volume > AudioManager.MinAudibleVolume)
            {
                m_waterSound.Play();
            }
            else
            {
                m_waterSound.Pause();
            }
            WaterSoundVolume = 0f;
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            m_waterSound = Project.FindSubsystem<SubsystemAudio>(true).CreateSound("Audio/Water");
            m_waterSound.IsLooped = true;
        }
    }
}
