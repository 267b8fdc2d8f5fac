using WELDAZO.CraftLib;

namespace Craft
{
    public class InactiveRedstoneLampBlock : RedstoneLampBlock
    {
        public override ItemId ItemId => ItemId.Inactive_Redstone_Lamp;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 211;
        }
    }
}
