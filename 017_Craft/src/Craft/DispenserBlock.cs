using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A stone cube like the furnace (its numbers), changing only the ItemId it reports.
    /// </summary>
    public class DispenserBlock : FurnaceBlock
    {
        public override ItemId ItemId => ItemId.Dispenser;
    }
}
