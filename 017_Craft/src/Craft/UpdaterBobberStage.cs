using System.Linq;
using Core;
using CoreEntity;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The bite at a bobber in empty water, over game time: a wait (5 to 20 s, half as long in the
    /// rain, 5 s less for each level of Lure on the rod), the fish coming for 2 s (bubbles at the
    /// bobber), then the fish on the bobber for 1.2 s (the bobber dips); unless reeled in by then,
    /// the fish goes and the wait starts again.
    /// </summary>
    public class UpdaterBobberStage
    {
        private const float ApproachDuration = 2f;

        private const float BiteDuration = 1.2f;

        private readonly SubsystemTime m_subsystemTime;

        private readonly SubsystemParticles m_subsystemParticles;

        private readonly SubsystemAudio m_subsystemAudio;

        private readonly ComponentFishing m_componentFishing;

        private readonly Random m_random = new Random();

        private double m_stageEndTime;

        private int m_lureLevel;

        public BobberStage ActiveStage { get; private set; }

        /// <summary>
        /// How far the bobber is pulled down.
        /// </summary>
        public float Position => ActiveStage == BobberStage.FishOnBobber ? -0.15f : 0f;

        public UpdaterBobberStage(Project project, ComponentFishing componentFishing)
        {
            m_subsystemTime = project.FindSubsystem<SubsystemTime>(true);
            m_subsystemParticles = project.FindSubsystem<SubsystemParticles>(true);
            m_subsystemAudio = project.FindSubsystem<SubsystemAudio>(true);
            m_componentFishing = componentFishing;
        }

        public void StartUpdatingBobberStage(ComponentPlayer componentPlayer)
        {
            m_lureLevel = componentPlayer.ComponentMiner.ActiveItemInHand?.ItemProperties.Enchantment.Enchantments.FirstOrDefault(e => e.EnchantmentType == EnchantmentType.Lure)?.Level ?? 0;
            SetStage(BobberStage.Waiting);
        }

        public void StopUpdatingBobberStage()
        {
            ActiveStage = BobberStage.None;
        }

        public void Update()
        {
            if (ActiveStage == BobberStage.None || m_subsystemTime.GameTime < m_stageEndTime)
            {
                return;
            }
            Pickable bobber = m_componentFishing.GetBobberInstance();
            switch (ActiveStage)
            {
                case BobberStage.Waiting:
                    SetStage(BobberStage.FishApproaching);
                    if (bobber != null)
                    {
                        m_subsystemParticles.AddParticleSystem(new BubbleFishingParticleSystem(bobber.Position));
                    }
                    break;
                case BobberStage.FishApproaching:
                    SetStage(BobberStage.FishOnBobber);
                    if (bobber != null)
                    {
                        m_subsystemAudio.PlaySound("Audio/Fishing/FishBite", 1f, m_random.UniformFloat(-0.1f, 0.1f), bobber.Position, 4f, false);
                    }
                    break;
                default:
                    SetStage(BobberStage.Waiting);
                    break;
            }
        }

        private void SetStage(BobberStage stage)
        {
            float duration;
            switch (stage)
            {
                case BobberStage.Waiting:
                    duration = MathUtils.Max(m_random.UniformFloat(5f, 20f) * (m_componentFishing.IsRaining ? 0.5f : 1f) - 5f * m_lureLevel, 1f);
                    break;
                case BobberStage.FishApproaching:
                    duration = ApproachDuration;
                    break;
                default:
                    duration = BiteDuration;
                    break;
            }
            ActiveStage = stage;
            m_stageEndTime = m_subsystemTime.GameTime + duration;
        }
    }
}
