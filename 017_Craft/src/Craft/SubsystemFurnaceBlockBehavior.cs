using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A furnace (lit or not) has a block entity with the furnace's inventory; using it opens the
    /// furnace's window. The hoppers next to it are told of it, as of a chest, when it is placed or
    /// its chunk is loaded.
    /// </summary>
    public class SubsystemFurnaceBlockBehavior : SubsystemBlockBehavior
    {
        private SubsystemRedstone _ssRedstone;

        public override int[] HandledBlocks => new[] { (int)ItemId.Furnace, (int)ItemId.Burning_Furnace };

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            _ssRedstone = Project.FindSubsystem<SubsystemRedstone>();
        }

        /// <summary>
        /// A furnace loaded with its chunk, or generated, is taken as if placed: it gets an entity
        /// if it has none, and the hoppers next to it are told of it.
        /// </summary>
        public override void OnBlockGenerated(int value, int x, int y, int z, bool isLoaded)
        {
            OnBlockAdded(value, 0, x, y, z, null, true);
        }

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            if (!updateCell)
                return;
            // A furnace lighting up or going out keeps its entity.
            if (SubsystemBlockEntities.GetBlockEntity(x, y, z) == null)
                SubsystemBlockEntities.AddBlockEntity("Furnace", new Vector3i(x, y, z), true, componentMiner?.ActiveItemInHand);
            _ssRedstone?.HopperManager?.Add(new Vector3i(x, y, z), null);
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
