/*
 * Implementers report a read-only byte level, so it always falls between 0 and 255.
 */
namespace WELDAZO.TCraft.InteractableItems
{
    public interface IComparatorInput
    {
        byte Level { get; }
    }
}
