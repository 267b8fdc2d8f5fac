using WELDAZO.CraftLib;

namespace Craft
{
    public class IronOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Iron_Ore;
    }
}
