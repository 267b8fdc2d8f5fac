using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A block of coal, as hard as the block of iron (BlockMap); it burns.
    /// </summary>
    public class BlockOfCoalBlock : BlockOfIronBlock
    {
        public override ItemId ItemId => ItemId.Block_of_Coal;

        public override void Initialize()
        {
            base.Initialize();
            FireEncouragement = 0.05f;
            Flammability = 0.05f;
        }
    }
}
