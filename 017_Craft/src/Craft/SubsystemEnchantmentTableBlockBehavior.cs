using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// An enchantment table has a block entity (its place and name); using it opens its window.
    /// </summary>
    public class SubsystemEnchantmentTableBlockBehavior : SubsystemBlockBehavior
    {
        public override int[] HandledBlocks => new[] { (int)ItemId.Enchantment_Table };

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            if (updateCell)
                SubsystemBlockEntities.AddBlockEntity("EnchantmentTable", new Vector3i(x, y, z), true, componentMiner?.ActiveItemInHand);
        }

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);
            if (updateCell && blockEntity != null)
                Project.RemoveEntity(blockEntity.Entity, true);
        }

        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(raycastResult.CellFace.X, raycastResult.CellFace.Y, raycastResult.CellFace.Z);
            if (blockEntity == null || componentMiner.ComponentPlayer == null)
                return false;
            componentMiner.ComponentPlayer.ComponentGui.ModalPanel = new EnchantmentTableWidget(componentMiner.ComponentPlayer, blockEntity);
            return true;
        }
    }
}
