namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление возможных вариантов проигрывания звука при установки блока, зависит от установленного блока
    /// </summary>
    public enum SoundBuildBlockType
    {
        Default,
        Lilipad,
        Wood,
        Stone,
        Sand,
        Solid,
        Glass,
        Grass,
        Bars,
        Spawner,
        Anvil,
        /// <summary>
        /// None is 11, not 0. An unset value therefore reads as Default.
        /// </summary>
        None,
        Slime
    }

}
