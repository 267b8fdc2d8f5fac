using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A stone cube like the furnace (its numbers), changing only the ItemId it reports.
    /// </summary>
    public class DropperBlock : FurnaceBlock
    {
        public override ItemId ItemId => ItemId.Dropper;
    }
}
