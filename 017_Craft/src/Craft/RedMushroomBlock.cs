using WELDAZO.CraftLib;

namespace Craft
{
    public class RedMushroomBlock : MushroomBlock
    {
        public override ItemId ItemId => ItemId.Red_Mushroom;
    }
}
