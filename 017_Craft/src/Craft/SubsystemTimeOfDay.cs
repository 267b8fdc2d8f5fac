using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The time of day as a fraction of the day: 0 midnight, 0.25 morning, 0.5 noon, 0.75 dusk.
    /// A changing day runs over DayDuration seconds of game time; the fixed modes stay at noon or midnight.
    /// </summary>
    public class SubsystemTimeOfDay : Subsystem
    {
        public const float DayDuration = 1200f;

        private SubsystemGameInfo m_subsystemGameInfo;

        public float TimeOfDayOffset { get; set; }

        public float TimeOfDay
        {
            get
            {
                switch (m_subsystemGameInfo.WorldSettings.TimeOfDayMode)
                {
                    case TimeOfDayMode.Day:
                        return 0.5f;
                    case TimeOfDayMode.Night:
                        return 0f;
                    default:
                        return MathUtils.Remainder(TimeOfDayOffset + (float)(m_subsystemGameInfo.TotalElapsedGameTimeInSeconds / DayDuration), 1f);
                }
            }
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            m_subsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
            // A new world starts in the morning.
            TimeOfDayOffset = valuesDictionary.GetValue("TimeOfDayOffset", 0.3f);
        }

        public override void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("TimeOfDayOffset", TimeOfDayOffset);
        }
    }
}
