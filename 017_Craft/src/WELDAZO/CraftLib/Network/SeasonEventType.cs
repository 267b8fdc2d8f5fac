/*
 * Seasonal gathering events; None is 0 and the rest count up implicitly from 1 to 6.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum SeasonEventType
    {
        None = 0,
        ChristmasBellsItemGathering,
        ChristmasGiftBoxGathering,
        SpringGiftBoxGathering,
        StarWarsGiftBoxGathering,
        EasterEggsItemGathering,
        ButterfliesItemGathering
    }
}
