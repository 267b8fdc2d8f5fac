using System;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    /// <summary>
    /// The items of a chest. Two chests side by side with the same facing make a double chest: the
    /// primary half opens both.
    /// </summary>
    public class ComponentChest : ComponentBackpackInventoryBase
    {
        public event Action ContentChanged;

        public ComponentChest DupleNeighbor { get; private set; }

        public bool IsDuple => DupleNeighbor != null;

        public bool IsPrimary { get; private set; } = true;

        /// <summary>
        /// The facing of the chest's block (Unknown when the cell holds no chest).
        /// </summary>
        public Direction FaceDirection
        {
            get
            {
                BlockData blockData = SubsystemTerrain.World.GetBlockData(WorldPos);
                return blockData.ItemId == ItemId.Chest ? blockData.FaceDirection : Direction.Unknown;
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            WorldPos = Entity.FindComponent<ComponentBlockEntity>()?.Coordinates ?? WorldPos;
            ItemAdded += (item, count, sendToNetwork) => ContentChanged?.Invoke();
            ItemRemoved += (item, count, sendToNetwork) => ContentChanged?.Invoke();
        }

        public void Move(Vector3i worldPos)
        {
            WorldPos = worldPos;
        }

        /// <summary>
        /// Pairs two single chests; the first becomes the primary half.
        /// </summary>
        public static void MakeDuple(ComponentChest primary, ComponentChest secondary)
        {
            primary.DupleNeighbor = secondary;
            primary.IsPrimary = true;
            secondary.DupleNeighbor = primary;
            secondary.IsPrimary = false;
        }

        public void SeparateDupleChests()
        {
            if (DupleNeighbor != null)
            {
                DupleNeighbor.DupleNeighbor = null;
                DupleNeighbor.IsPrimary = true;
            }
            DupleNeighbor = null;
            IsPrimary = true;
        }

        public override void OnEntityRemoved()
        {
            SeparateDupleChests();
        }
    }
}
