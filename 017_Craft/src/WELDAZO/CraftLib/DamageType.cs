namespace WELDAZO.CraftLib
{
    /// <summary>
    /// What hurt a creature.
    /// </summary>
    public enum DamageType
    {
        None,
        Player,
        Falling,
        Fire,
        AfterBurning,
        Lava,
        Cactus,
        Blast,
        Lightning,
        Hunger
    }
}
