using WELDAZO.CraftLib;

namespace Craft
{
    public class ActiveRedstoneLampBlock : RedstoneLampBlock
    {
        public override ItemId ItemId => ItemId.Active_Redstone_Lamp;

        public override void Initialize()
        {
            base.Initialize();
            DefaultTextureSlot = 212;
        }

        public override int GetEmittedLightAmount(int value) => 15;
    }
}
