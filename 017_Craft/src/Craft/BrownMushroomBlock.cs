using WELDAZO.CraftLib;

namespace Craft
{
    public class BrownMushroomBlock : MushroomBlock
    {
        public override ItemId ItemId => ItemId.Brown_Mushroom;

        public override int GetEmittedLightAmount(int value) => 1;
    }
}
