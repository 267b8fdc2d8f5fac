namespace WELDAZO.TCraft
{
    /// <summary>
    /// Возможные типы мобов
    /// </summary>
    public enum MobType : byte
    {
        /// <summary>
        /// Stored as a byte. None is 0 and the default, and reordering shifts later values.
        /// </summary>
        None,
        /// <summary>
        /// Обычный тип "агрессивного" моба, нападает по близости на игрока
        /// </summary>
        Hostile,
        Animal,
        /// <summary>
        /// Животные, которые после приручения атакуют агрессивных мобов
        /// </summary>
        AggressiveAnimal,
        PeacefulFish,
        AggressiveFish,
        Trader,
    }

}
