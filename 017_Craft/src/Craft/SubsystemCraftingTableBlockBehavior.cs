/*
 * Ties a block entity named "CraftingTable" to block value 58: the entity is created when the
 * block is added, when it is generated without one, or when a blueprint build completes, and it is
 * removed with the block. Interaction opens the player's full inventory in crafting-table mode,
 * but only where such an entity exists.
 */
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Game.Subsystems.Blueprints;

namespace Craft
{
    public class SubsystemCraftingTableBlockBehavior : SubsystemBlockBehavior
    {
        /// <summary>
        /// Only value 58 is routed to this behaviour; a new array is returned on each read.
        /// </summary>
        public override int[] HandledBlocks
        {
            get
            {
                return new int[1]
                {
                    58
                };
            }
        }

        /// <summary>
        /// Generated blocks reuse OnBlockAdded, with updateCell forced true and no miner, only when
        /// the cell has no entity yet, so an existing entity is kept as the only one.
        /// </summary>
        public override void OnBlockGenerated(int value, int x, int y, int z, bool isLoaded)
        {
            var componentBlockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);

            if (componentBlockEntity == null)
            {
                OnBlockAdded(value, 0, x, y, z, null, true);
            }
        }

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            // Removals made without a cell update leave any entity in place.
            if (!updateCell)
            {
                return;
            }

            var componentBlockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);

            if (componentBlockEntity != null)
            {
                Project.RemoveEntity(componentBlockEntity.Entity, true);
            }
        }

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            if (!updateCell)
            {
                return;
            }

            // The miner's held item, or null when no miner is given, is handed to the new entity.
            base.SubsystemBlockEntities.AddBlockEntity("CraftingTable", new Vector3i(x, y, z), true, componentMiner?.ActiveItemInHand);
        }

        public override void OnBlockModified(int value, int oldValue, int x, int y, int z)
        {
            // Only a change that BlueprintWorldHelper reports as a finished build creates the
            // entity; other value changes are ignored.
            if (BlueprintWorldHelper.IsBlueprintBlockWasBuilt(oldValue, value))
            {
                OnBlockAdded(value, oldValue, x, y, z, null, true);
            }
        }

        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            var componentBlockEntity = SubsystemBlockEntities.GetBlockEntity(raycastResult.CellFace.X, raycastResult.CellFace.Y, raycastResult.CellFace.Z);


            // Without an entity the interaction is not handled and false is returned.
            if (componentBlockEntity != null)
            {
                // The inventory is entered in CraftTable mode before it is set as the modal panel.
                componentMiner.ComponentPlayer.ComponentGui.FullInventory.Enter(new object[1]
                {
                    CraftMode.CraftTable
                });
                componentMiner.ComponentPlayer.ComponentGui.ModalPanel = componentMiner.ComponentPlayer.ComponentGui.FullInventory;
                AudioManager.PlaySound("Audio/UI/ButtonClick", 1f, 1f, 0f);
                return true;
            }

            return false;
        }
    }
}
