using Core;

namespace Craft
{
    /// <summary>
    /// Sizes of an inventory slot and its durability bar.
    /// </summary>
    public static class InventorySlotData
    {
        public static readonly Vector2 NormalSizeSlot = new Vector2(64f);

        public static readonly Vector2 MargingSlot = new Vector2(2f);

        public const float MarginHelthBar = 4f;

        public const float HeightHelthBar = 4f;
    }
}
