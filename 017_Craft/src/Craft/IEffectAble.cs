using WELDAZO.CraftLib.Network;

namespace Craft
{
    /// <summary>
    /// Something that potions, food and enchantments have effects on.
    /// </summary>
    public interface IEffectAble
    {
        ComponentEffects ComponentEffects { get; }

        void IncreaseExhaustion(ExhaustionType exType);
    }
}
