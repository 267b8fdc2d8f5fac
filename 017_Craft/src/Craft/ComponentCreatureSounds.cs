using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The sounds a creature makes, named in its template, played at a slightly varied pitch.
    /// </summary>
    public class ComponentCreatureSounds : Component
    {
        private readonly Random m_random = new Random();

        private SubsystemAudio m_subsystemAudio;

        private string m_idleSound;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
            m_idleSound = valuesDictionary.GetValue<string>("IdleSound");
        }

        /// <summary>
        /// Sounds are played at once; priority is the caller's hint and changes nothing here.
        /// </summary>
        public void PlayIdleSound(bool priority)
        {
            m_subsystemAudio.PlaySound(m_idleSound, 1f, m_random.UniformFloat(0.9f, 1.1f), 0f, 0f);
        }
    }
}
