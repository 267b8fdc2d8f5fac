using WELDAZO.CraftLib;

namespace Craft
{
    public class CookedRabbitBlock : FlatItemBlock
    {
        public override ItemId ItemId => ItemId.Cooked_Rabbit;

        public CookedRabbitBlock() : base(195)
        {
        }
    }
}
