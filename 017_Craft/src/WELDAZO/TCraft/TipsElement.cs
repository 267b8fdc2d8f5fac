/*
 * Tips that can be shown, in four groups separated by blank lines: option screens, difficulty
 * effects, explanations of items and blocks, and SlainByServerPlayer.
 */
namespace WELDAZO.TCraft
{
    /// <summary>
    /// Определяет возможные подсказки
    /// </summary>
    public enum TipsElement
    {
        /// <summary>
        /// OptionsGameView is value 0 and there is no None member, so an unassigned field of this
        /// type reads as this tip.
        /// </summary>
        OptionsGameView,
        OptionsGameGender,
        OptionsGameDifficultyLevel,
        OptionsControlSettingsSensitivity,
        OptionsControlSettingsInversion,
        OptionsControlSettingsLeftHand,
        OptionsControlSettingsAutoJump,
        OptionsGraphicRenderDistance,
        OptionsGraphicFieldOfView,
        OptionsGraphicTranspatentWater,
        OptionsGraphicAboutTranspatentWater,
        OptionsGraphicEnableWeather,
        OptionsGraphicAboutEnableWeather,

        /// <summary>
        /// PeaceDiffHungry is 13; numbering runs on across groups, so AboutWP is 23 and
        /// SlainByServerPlayer is 30.
        /// </summary>
        PeaceDiffHungry,
        PeaceDiffHP,
        SwitchToPeace,
        PeaceDiffSpawn,
        EasyDiffSpawn,
        EasyDiffHungry,
        NormDiffSpawn,
        NormDiffHungy,
        HardDiffSpawn,
        HardDiffHungry,

        AboutWP,
        AboutChest,
        AboutStick,
        AboutTools,
        AboutSword,
        AboutArmor,
        AboutBed,

        SlainByServerPlayer,
    }
}
