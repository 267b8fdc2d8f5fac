/*
 * Abstract Potion base for food effects, where each subclass must name the UIElement used for its
 * description.
 */
namespace XCraft.Craft.Game.GameLogic.Food
{
    using Brewing;
    using WELDAZO.CraftLib.Network;
    using WELDAZO.TCraft;

    public abstract class Food : Potion
    {
        public abstract UIElement UiElement { get; }

        protected Food(PotionType potionType, int lvl) : base(potionType, lvl)
        {
        }
    }
}
