using System;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Widgets.InGameCantainer.MinigameResurrect
{
    /// <summary>
    /// What the mini-game resurrect panel shows after a death: the seconds until the player may
    /// come back, what killed the player (another player, by nickname, unless the death was self
    /// inflicted), and what the resurrect button does.
    /// </summary>
    public class MinigameResurrectPanelOptions
    {
        public int ResurrectTimeout { get; set; }

        public DamageType CauseOfDeath { get; set; }

        public bool IsSelfInflictedDeath { get; set; }

        public string HitterNickname { get; set; }

        public Action ResurrectActivated { get; set; }
    }
}
