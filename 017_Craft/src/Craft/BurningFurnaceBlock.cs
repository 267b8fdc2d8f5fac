using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The furnace while it burns: it gives light 13.
    /// </summary>
    public class BurningFurnaceBlock : FurnaceBlock
    {
        public override ItemId ItemId => ItemId.Burning_Furnace;

        public override int GetEmittedLightAmount(int value) => 13;
    }
}
