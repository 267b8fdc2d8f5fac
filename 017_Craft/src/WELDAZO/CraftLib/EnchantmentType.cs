namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Kind of an enchantment, in the order of their names among the UI texts (UIElement), which
    /// carry the same member names.
    /// </summary>
    public enum EnchantmentType
    {
        None,
        Protection,
        FireProtection,
        FeatherFalling,
        BlastProtection,
        ProjectileProtection,
        Respiration,
        AquaAffinity,
        Thorns,
        DepthStrider,
        FrostWalker,
        BindingCurse,
        Sharpness,
        Smite,
        BaneOfArthropods,
        Knockback,
        FireAspect,
        Looting,
        Efficiency,
        SilkTouch,
        Unbreaking,
        Fortune,
        Power,
        Punch,
        Flame,
        Infinity,
        LuckOfTheSea,
        Lure,
        Mending,
        VanishingCurse,
        Loyalty,
        Impaler,
        Riptide,
        Channeling
    }
}
