using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A sapling, which grows into a tree of its type's kind of wood.
    /// </summary>
    public class SaplingBlock : CrossBlock
    {
        public override ItemId ItemId => ItemId.Sapling;

        public override void Initialize()
        {
            base.Initialize();
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
        }
    }
}
