namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление возможных вариантов проигрывания звука, связанного с мобами и объектами
    /// </summary>
    public enum SoundEntityType
    {
        /// <summary>
        /// None is 0, the default for an unset sound kind.
        /// </summary>
        None,
        BowShoot,
        Explode,
        Hurt,
        Fuse,
        Tame
    }

}
