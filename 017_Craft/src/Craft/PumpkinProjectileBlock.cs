using WELDAZO.CraftLib;

namespace Craft
{
    public class PumpkinProjectileBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.PumpkinProjectile;

        public PumpkinProjectileBlock() : base(75)
        {
        }
    }
}
