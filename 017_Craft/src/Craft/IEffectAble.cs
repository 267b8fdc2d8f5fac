namespace Craft
{
    /// <summary>
    /// Something that potions, food and enchantments have effects on.
    /// </summary>
    public interface IEffectAble
    {
        ComponentEffects ComponentEffects { get; }
    }
}
