using WELDAZO.CraftLib;

namespace Craft
{
    public class BookBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Book;

        public BookBlock() : base(75)
        {
        }
    }
}
