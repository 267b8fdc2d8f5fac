using WELDAZO.CraftLib;

namespace Craft
{
    public class EmeraldOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Emerald_Ore;
    }
}
