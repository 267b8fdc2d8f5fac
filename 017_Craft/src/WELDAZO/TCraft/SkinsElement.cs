/*
 * Player skin elements numbered implicitly from None (0): eleven ordinary skins, then PrimalMan
 * and PrimalGirl groups of eleven each.
 */
namespace WELDAZO.TCraft
{
    /// <summary>
    /// Описывает элементы скина игрока
    /// </summary>
    public enum SkinsElement
    {
        None,
        ManBase,
        GirlBase,
        Japan,
        GirlCountry,
        Korvo,
        OldMan,
        GirlRed,
        ManPunk,
        ManSport,
        GirlX,
        YoungRed,

        /// <summary>
        /// PrimalManBase is 12, right after YoungRed (11), so a new ordinary skin inserted above
        /// would shift every Primal value.
        /// </summary>
        PrimalManBase,
        PrimalMan1,
        PrimalMan2,
        PrimalMan3,
        PrimalMan4,
        PrimalMan5,
        PrimalMan6,
        PrimalMan7,
        PrimalMan8,
        PrimalMan9,
        PrimalMan10,
        
        /// <summary>
        /// PrimalGirlBase is 23, one past PrimalMan10 (22).
        /// </summary>
        PrimalGirlBase,
        PrimalGirl1,
        PrimalGirl2,
        PrimalGirl3,
        PrimalGirl4,
        PrimalGirl5,
        PrimalGirl6,
        PrimalGirl7,
        PrimalGirl8,
        PrimalGirl9,
        PrimalGirl10
    }
}
