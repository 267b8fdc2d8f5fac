using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A furnace (lit or not) has a block entity with the furnace's inventory; using it opens the
    /// furnace's window.
    /// </summary>
    public class SubsystemFurnaceBlockBehavior : SubsystemBlockBehavior
    {
        public override int[] HandledBlocks => new[] { (int)ItemId.Furnace, (int)ItemId.Burning_Furnace };

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            // A furnace lighting up or going out keeps its entity.
            if (updateCell && SubsystemBlockEntities.GetBlockEntity(x, y, z) == null)
                SubsystemBlockEntities.AddBlockEntity("Furnace", new Vector3i(x, y, z), true, componentMiner?.ActiveItemInHand);
        }

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            int contents = Terrain.ExtractContents(newValue);
            ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);
            if (updateCell && blockEntity != null && contents != (int)ItemId.Furnace && contents != (int)ItemId.Burning_Furnace)
                Project.RemoveEntity(blockEntity.Entity, true);
        }

        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(raycastResult.CellFace.X, raycastResult.CellFace.Y, raycastResult.CellFace.Z);
            if (blockEntity == null || componentMiner.ComponentPlayer == null)
                return false;
            componentMiner.ComponentPlayer.ComponentGui.ModalPanel = new FurnaceWidget(componentMiner.ComponentPlayer, blockEntity.Entity.FindComponent<ComponentFurnace>(true));
            return true;
        }
    }
}
