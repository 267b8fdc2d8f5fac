namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление возможных вариантов проигрывания звука при копании блока, зависит от копаемого блока
    /// </summary>
    public enum SoundDiggBlockType
    {
        /// <summary>
        /// Unlike the build and destroy sound lists, None here is 0 and the default.
        /// </summary>
        None,
        Grass,
        Gravel,
        Ladder,
        Sand,
        Snow,
        Stone,
        Wood,
        Leaves,
        Ice,
        Glass,
        Wool,
        Water,
        Slime
    }
}
