using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.WorldConverter
{
    /// <summary>
    /// A potion effect on a player of a legacy level: kind, level and its remaining and full
    /// durations in ticks.
    /// </summary>
    public struct PotionData
    {
        public PotionType PotionType;
        public int Lvl;
        public long Duration;
        public long FullDuration;
    }
}
