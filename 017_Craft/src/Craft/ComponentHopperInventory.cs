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
    /// The two containers are looked up again when a cell next to it changes. A furnace is fed its
    /// ingredient by a hopper above it, its fuel by one beside it; one under it takes its product.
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
            if (itemId != ItemId.Chest && itemId != ItemId.Hopper && itemId != ItemId.Dropper && itemId != ItemId.Dispenser
                && itemId != ItemId.Furnace && itemId != ItemId.Burning_Furnace)
                return null;
            CoreEntity.Entity entity = Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(pos.X, pos.Y, pos.Z)?.Entity;
            ComponentChest chest = entity?.FindComponent<ComponentChest>();
            if (chest != null)
                return new ChestPipe(chest);
            ComponentFurnace furnace = entity?.FindComponent<ComponentFurnace>();
            if (furnace != null)
                return new FurnacePipe(furnace);
            ComponentDropperInventory dropper = entity?.FindComponent<ComponentDropperInventory>();
            return dropper != null && dropper != this ? new ContainerPipe(dropper) : null;
        }

        public void Pull(long tick)
        {
            if (!Enable || tick - _lastPullTick < HopperDelay || BackpackToPull == null)
                return;
            if (BackpackToPull is FurnacePipe furnacePipe)
            {
                if (PullFromFurnace(furnacePipe.Furnace))
                    _lastPullTick = tick;
                return;
            }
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
            if (BackpackToPush is FurnacePipe furnacePipe)
            {
                if (PushToFurnace(furnacePipe.Furnace))
                    _lastPushTick = tick;
                return;
            }
            Item item = this.FirstOrDefault(i => BackpackToPush.Backpack.CanSwapCount(i) > 0);
            if (item != null)
            {
                MoveItems(item, BackpackToPush.Backpack);
                _lastPushTick = tick;
            }
        }

        /// <summary>
        /// Takes the furnace's whole product stack when there is room for all of it, else the empty
        /// bucket a burnt lava bucket left in its fuel slot; whether it took anything.
        /// </summary>
        protected bool PullFromFurnace(ComponentFurnace furnace)
        {
            bool Take(Item stack, System.Action remove)
            {
                if (stack == null || stack.StackCount <= 0 || CanSwapCount(stack) < stack.StackCount)
                    return false;
                AcquireItems(stack, stack.StackCount);
                remove();
                return true;
            }
            return Take(furnace.Product, furnace.RemoveProductByHopper)
                || furnace.Fuel?.ItemId == ItemId.Bucket && Take(furnace.Fuel, furnace.RemoveFuelByHopper);
        }

        /// <summary>
        /// Hands the furnace one item, the first it takes: its ingredient when the spout points down
        /// into it, its fuel when the spout points into its side. Whether it took one.
        /// </summary>
        protected bool PushToFurnace(ComponentFurnace furnace)
        {
            bool ingredient = PushPos == WorldPos + Vector3i.Down;
            foreach (Item item in this)
            {
                Item one = item.Clone();
                one.StackCount = 1;
                if (ingredient ? furnace.AddIngredientFromHopper(one, 1) : furnace.AddFuelFromHopper(one, 1))
                {
                    // Out of the loop at once: the removal may change the items enumerated.
                    RemoveItem(item, 1, true);
                    return true;
                }
            }
            return false;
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
