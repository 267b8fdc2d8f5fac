using WELDAZO.CraftLib;

namespace Craft
{
    public class EnchantedBookBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Enchanted_Book;

        public EnchantedBookBlock() : base(75)
        {
        }
    }
}
