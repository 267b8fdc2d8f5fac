namespace WELDAZO.TCraft
{
    /// <summary>
    /// Представляет направленность жидкости
    /// </summary>    
    public enum LiquidDirection : byte
    {
        /// <summary>
        /// Each cardinal direction is one bit of the byte, so values combine with | and are tested
        /// with &amp;. Diagonals are unions, for example NE = 4|2 = 6 and SW = 1|8 = 9.
        /// </summary>
        None = 0,
        /// <summary>
        /// Юг
        /// </summary>
        South = 0b00000001,
        /// <summary>
        /// Восток
        /// </summary>
        East = 0b00000010,
        /// <summary>
        /// Север
        /// </summary>
        North = 0b00000100,
        /// <summary>
        /// Запад
        /// </summary>
        West = 0b00001000,
        /// <summary>
        /// Северо-восток
        /// </summary>
        NE = North | East,
        /// <summary>
        /// Северо-запад
        /// </summary>
        NW = North | West,
        /// <summary>
        /// Юго-восток
        /// </summary>
        SE = South | East,
        /// <summary>
        /// Юго-запад
        /// </summary>
        SW = South | West,
    }

}
