/*
 * Pairs a success flag with a remaining count, which is zero when the constructor omits it.
 */
namespace XCraft.Craft.Inventory
{
    public class AddItemResult
    {
        public AddItemResult(bool isAdded, int remain = 0)
        {
            IsAdded = isAdded;
            Remain = remain;
        }

        public bool IsAdded { get; set; }

        public int Remain { get; set; }
    }
}
