using WELDAZO.CraftLib;

namespace Craft
{
    public class LapisLazuliOreBlock : OreBlock
    {
        public override ItemId ItemId => ItemId.Lapis_Lazuli_Ore;
    }
}
