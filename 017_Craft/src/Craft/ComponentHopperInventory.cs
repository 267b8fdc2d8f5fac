using System.Linq;
using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The items of a hopper: every HopperDelay ticks it takes one item from the container above
    /// it and gives one to the container its spout points at; items lying on it are sucked in.
    /// The two containers are looked up again when a cell next to it changes.
    /// </summary>
    public class ComponentHopperInventory : ComponentDropperInventory
    {
        protected long _lastPullTick;
        protected long _lastPushTick;
        protected bool _underSlab;

        public bool Enable = true;

        public IHopperPipe BackpackToPull;

        public IHopperPipe BackpackToPush;

        /// <summary>
        /// Game ticks between two moves of an item.
        /// </summary>
        public virtual int HopperDelay => 8;

        /// <summary>
        /// The cell the spout points at: below, or the side the hopper's block faces.
        /// </summary>
        public Vector3i PushPos
        {
            get
            {
                BlockData blockData = SubsystemTerrain.World.GetBlockData(WorldPos);
                Direction direction = blockData.ItemId == ItemId.Hopper && blockData.FaceDirection < Direction.Up ? blockData.FaceDirection : Direction.Down;
                return WorldPos + Vector3i.Directions6[(int)direction];
            }
        }

        public void ResetPipes()
        {
            Vector3i above = WorldPos + Vector3i.Up;
            BackpackToPull = GetPipe(SubsystemTerrain.World.GetBlockData(above).ItemId, above);
            Vector3i pushPos = PushPos;
            BackpackToPush = GetPipe(SubsystemTerrain.World.GetBlockData(pushPos).ItemId, pushPos);
        }

        /// <summary>
        /// The container of the block at pos, if it is one a hopper reaches.
        /// </summary>
        protected IHopperPipe GetPipe(ItemId itemId, Vector3i pos)
        {
            if (itemId != ItemId.Chest && itemId != ItemId.Hopper && itemId != ItemId.Dropper && itemId != ItemId.Dispenser)
                return null;
            CoreEntity.Entity entity = Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(pos.X, pos.Y, pos.Z)?.Entity;
            ComponentChest chest = entity?.FindComponent<ComponentChest>();
            if (chest != null)
                return new ChestPipe(chest);
            ComponentDropperInventory dropper = entity?.FindComponent<ComponentDropperInventory>();
            return dropper != null && dropper != this ? new ContainerPipe(dropper) : null;
        }

        public void Pull(long tick)
        {
            if (!Enable || tick - _lastPullTick < HopperDelay || BackpackToPull == null)
                return;
            Item item = BackpackToPull.Backpack.FirstOrDefault(i => CanSwapCount(i) > 0);
            if (item != null)
            {
                BackpackToPull.Backpack.MoveItems(item, this);
                _lastPullTick = tick;
            }
        }

        public void Push(long tick)
        {
            if (!Enable || tick - _lastPushTick < HopperDelay || BackpackToPush == null)
                return;
            Item item = this.FirstOrDefault(i => BackpackToPush.Backpack.CanSwapCount(i) > 0);
            if (item != null)
            {
                MoveItems(item, BackpackToPush.Backpack);
                _lastPushTick = tick;
            }
        }

        /// <summary>
        /// The cell at pos changed: the containers are looked up again.
        /// </summary>
        public void Update(Vector3i pos)
        {
            if (pos == WorldPos + Vector3i.Up || pos == PushPos)
                ResetPipes();
        }

        public void Update(Vector3i pos, BlockData blockData)
        {
            Update(pos);
        }

        /// <summary>
        /// A moving container (a cart) came to pos.
        /// </summary>
        public void Update(Vector3i pos, IHopperPipe pipe)
        {
            if (pos == WorldPos + Vector3i.Up)
                BackpackToPull = pipe;
            else if (pos == PushPos)
                BackpackToPush = pipe;
        }

        /// <summary>
        /// Takes in a pickable lying on the hopper, as much of it as fits.
        /// </summary>
        public void Suck(Pickable pickable)
        {
            if (!Enable || pickable.ToRemove || pickable.Item == null || pickable.Position.ToV3i() != WorldPos + Vector3i.Up)
                return;
            int remain = AcquireItems(pickable.Item, pickable.Count);
            if (remain <= 0)
                pickable.ToRemove = true;
            else
                pickable.Count = remain;
        }
    }
}
