/*
 * Reports a comparator level of twice the block's DecorId, so DecorId 3 gives 6.
 */
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.InteractableItems;

namespace Craft
{
	public class CakeComparatorInput : IComparatorInput
	{
		public byte Level { get; }

		public CakeComparatorInput(BlockData data)
		{
			Level = (byte)(data.DecorId * 2);
		}
	}
}
