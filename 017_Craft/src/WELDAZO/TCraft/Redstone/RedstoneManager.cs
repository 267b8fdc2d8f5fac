/*
 * Runs the redstone simulation for a world and owns every registered component, keyed by position.
 * Terrain block changes, chunk loads and activation requests only go into concurrent queues. They
 * are drained at the start of each redstone tick in a fixed order: saves, block changes, then
 * activations. After that come the scheduler jobs and the per-component phases, and every block
 * write from the tick is flushed in one render update at the end. Registration links each new
 * component to its existing neighbours within the 27-cell cube and can add opaque blocks around
 * it. Removal can cascade to neighbours that flag themselves for removal. In spectator worlds the
 * manager subscribes to nothing, and most public entry points return early.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Core;
using XCraft.Craft.Extensions;
using XCraft.Craft.Items.Blocks;
using Craft;
using TorvaLin.Test.Integration.Contract;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using XCraft.Craft;


namespace WELDAZO.TCraft.Redstone {
    public class RedstoneManager {
        private SubsystemRedstone SubsystemRedstone;
        private readonly IRedstoneComponentList _components = new RedstoneComponentSimpleList();
        /// <summary>
        /// The three queues decouple callers from the tick; Tick drains them in the order saves,
        /// changes, activations.
        /// </summary>
        private readonly ConcurrentQueue<BlockChangesData> _buffer = new ConcurrentQueue<BlockChangesData>();
        private readonly ConcurrentQueue<BlockSaveData> _bufferSave = new ConcurrentQueue<BlockSaveData>();
        private readonly ConcurrentQueue<ActivationData> _bufferActivate = new ConcurrentQueue<ActivationData>();
        private readonly IRedstoneBlockHelper _blockHelper;
        private bool _isDisabled;
        /// <summary>
        /// Reset to null at the start of each tick, filled by reference through the block helper in
        /// SetBlock, UpdateAdditionalData and UpdateExtraData, then flushed in one call at the end
        /// of Tick.
        /// </summary>
        protected EvolvedBlocks UpdatedBlocks;

        /// <summary>
        /// Reused by RemoveChunk so keys are gathered before any removal changes the component
        /// list.
        /// </summary>
        private List<Vector3i> _toRemove = new List<Vector3i>();

        public RedstoneManager(SubsystemRedstone subsystemRedstone, IRedstoneBlockHelper blockHelper=null) {
            SubsystemRedstone = subsystemRedstone;
            _blockHelper = blockHelper ?? new RedstoneBlockHelper(SubsystemRedstone);
            // The scheduler is created before the spectator check, so Scheduler is never null even
            // when the manager is disabled.
            Scheduler = new RedstoneScheduler();

            _isDisabled = SubsystemRedstone.SubsystemGameInfo.WorldSettings.IsSpectator;

            if (_isDisabled)
                return;

            OnServiceLocatorInjected();
        }

        public long RedstoneTick { get; private set; }

        public RedstoneScheduler Scheduler { get; private set; }

        public IRedstoneBlockHelper RedstoneBlockHelper => _blockHelper;
        /// <summary>
        /// Offsets are added to worldPos and empty positions are dropped; the query is lazy, so it
        /// reflects the component list at the moment it is enumerated.
        /// </summary>
        public IEnumerable<RedstoneComponent> GetRedstoneNeighbours(Vector3i worldPos, IEnumerable<Vector3i> coordinates) =>
            coordinates.Select(v => _components.GetByPos(worldPos+v)).Where(component => component != null);

        public List<RedstoneComponent> GetAllRedstoneComponents() => _components.GetComponents().ToList();

        public RedstoneComponent GetRedstone(Vector3i worldPos) {
            return _components.GetByPos(worldPos);
        }

        private void OnServiceLocatorInjected() {
            SubsystemRedstone.OnTick += OnTick;
            SubsystemRedstone.SubsystemTerrain.World.BlockChanged += OnBlockChanged;
        }

        private void OnTick(long tick) {
            Tick(tick);
        }

        public void OnBlockChanged(TerrainChunk chunk, List<Vector3i> worldPositions, List<BlockData> oldBlocks, List<BlockData> newBlocks, bool sendToNetwork) {
            // Only queued here; ProcessChanges applies it on the next redstone tick.
            _buffer.Enqueue(new BlockChangesData() { WorldPositions = worldPositions, OldBlocks = oldBlocks, NewBlocks = newBlocks });
        }

        public void Activate(Vector3i worldPos, byte activationPower) {
            if (_isDisabled)
                return;
            // Activations are applied in ProcessActivations to whatever component is at the
            // position then; positions with no component are dropped silently.
            _bufferActivate.Enqueue(new ActivationData { WorldPos = worldPos, Data = new RedstoneActivationData { Data = activationPower } });
        }

        public void Activate(Vector3i worldPos, RedstoneActivationData data) {
            if (_isDisabled)
                return;
            _bufferActivate.Enqueue(new ActivationData { WorldPos = worldPos, Data = data});
        }

        public void Activate(Vector3i[] worldPositions, byte activationPower) {
            if (_isDisabled)
                return;
            foreach (var worldPosition in worldPositions) {
                _bufferActivate.Enqueue(new ActivationData { WorldPos = worldPosition, Data = new RedstoneActivationData { Data = activationPower } });
            }
        }

        public void ProcessBlockChanged(TerrainChunk chunk, List<Vector3i> worldPositions, List<BlockData> oldBlocks, List<BlockData> newBlocks) {
            if (_isDisabled)
                return;
            // The three lists are read in parallel, so oldBlocks and newBlocks must have at least
            // as many entries as worldPositions.
            for (int i = 0; i < worldPositions.Count; i++) {
                // A change to the same redstone item id, or between two piston bases, updates the
                // existing component in place; any other relevant change removes the old component
                // and may add a new one.
                if (IsBlockChangedForRedstone(oldBlocks[i], newBlocks[i])) {
                    if (IsComponentShouldBeUpdated(oldBlocks[i], newBlocks[i])) {
                        UpdateRedstoneComponent(worldPositions[i], newBlocks[i]);
                    }
                    else {
                        // An opaque-block component is removed even when the old block is not a
                        // redstone item, because its position holds a plain block.
                        if (IsRedstone(oldBlocks[i]) || IsRedstoneOpaqueBlock(worldPositions[i])) {
                            RemoveRedstoneComponent(worldPositions[i]);
                        }

                        // A plain block gets a component only when CanBeOpaqueBlock finds a
                        // qualifying redstone neighbour.
                        if (IsRedstone(newBlocks[i]) || CanBeOpaqueBlock(worldPositions[i], newBlocks[i], null)) {
                            AddRedstoneComponent(worldPositions[i], newBlocks[i]);
                        }
                    }
                }
            }
        }

        private bool IsComponentShouldBeUpdated(BlockData old, BlockData @new) => IsRedstone(old) && (old.ItemId == @new.ItemId || Is.PistonBase(old.ItemId) && Is.PistonBase(@new.ItemId));

        /// <summary>
        /// Lamp on/off swaps, wire-to-wire changes, repeater active/inactive flips with the same
        /// AdditionalData, and comparator changes that keep bit 0 of AdditionalData are all
        /// skipped.
        /// </summary>
        private bool IsBlockChangedForRedstone(BlockData oldBlock, BlockData newBlock) {
            bool ignorable = oldBlock.ItemId == ItemId.Redstone && newBlock.ItemId == ItemId.Redstone;
            ignorable = ignorable || (oldBlock.ItemId == ItemId.Inactive_Redstone_Lamp && newBlock.ItemId == ItemId.Active_Redstone_Lamp);
            ignorable = ignorable || (oldBlock.ItemId == ItemId.Active_Redstone_Lamp && newBlock.ItemId == ItemId.Inactive_Redstone_Lamp);
            ignorable = ignorable || IsRedstoneRepeaterNotChanged(oldBlock, newBlock);
            ignorable = ignorable || IsRedstoneComparatorNotChanged(oldBlock, newBlock);

            return !ignorable;
        }

        /// <summary>
        /// True only for a repeater switching between its inactive and active ids while
        /// AdditionalData stays equal.
        /// </summary>
        private bool IsRedstoneRepeaterNotChanged(BlockData oldBlock, BlockData newBlock) {
            var changed = oldBlock.ItemId == ItemId.Redstone_Repeater_inactive &&
                newBlock.ItemId == ItemId.Redstone_Repeater_active;
            changed = changed ||
                 (oldBlock.ItemId == ItemId.Redstone_Repeater_active &&
                 newBlock.ItemId == ItemId.Redstone_Repeater_inactive);
            return changed && oldBlock.AdditionalData == newBlock.AdditionalData;
        }

        private bool IsRedstoneComparatorNotChanged(BlockData oldBlock, BlockData newBlock) {
            var changed = oldBlock.ItemId == ItemId.Redstone_Comparator &&
                newBlock.ItemId == ItemId.Redstone_Comparator;
            // Only bit 0 of AdditionalData is compared, so comparator changes in the other bits
            // count as no change.
            return changed && (oldBlock.AdditionalData & 0x1) == (newBlock.AdditionalData & 0x1);
        }

        private bool IsRedstoneOpaqueBlock(Vector3i worldPos) {
            var redstone = _components.GetByPos(worldPos);
            // An exact type match, so a subclass of RedstoneOpaqueBlock would not count.
            return redstone != null && redstone.GetType() == typeof(RedstoneOpaqueBlock);
        }

        /// <summary>
        /// The block must be a suitable opaque block and have a qualifying component among its 27
        /// neighbour cells. Any non-opaque redstone neighbour qualifies, and so does an opaque
        /// neighbour that itself touches a non-opaque component. The recursion goes at most one
        /// level, because the nested call passes a non-null source.
        /// </summary>
        private bool CanBeOpaqueBlock(Vector3i worldPos, BlockData blockData, RedstoneComponent source) {
            if (!RedstoneSet.IsSuitableOpaqueBlock(blockData))
                return false;

            for (var i = 0; i < Vector3i.Directions27.Length; i++) {
                var v = worldPos + Vector3i.Directions27[i];
                var neighbor = GetRedstone(v);
                if (neighbor != null) {
                    if (neighbor is RedstoneOpaqueBlock opaque) {
                        if (source == null) {
                            if (CanBeOpaqueBlock(opaque.WorldPos, opaque.Block, opaque))
                                return true;
                        } else {
                            // In the nested call the source is always a RedstoneOpaqueBlock, so an
                            // opaque neighbour never qualifies there; only non-opaque neighbours
                            // do.
                            if (!(source is RedstoneOpaqueBlock))
                                return true;
                        }
                    } else {
                        return true;
                    }
                }
            }
            return false;
        }


        public void Tick(long tick) {
            if (_isDisabled)
                return;

            // The simulation runs on even game ticks only, at half rate: tick 10 becomes redstone
            // tick 5 and tick 11 is skipped.
            if (tick % 2 != 0)
                return;

            var redstoneTick = tick / 2;
            RedstoneTick = redstoneTick;
            UpdatedBlocks = null;
            
            // Saves go before block changes so components restored from a chunk exist before edits
            // at the same positions are handled.
            ProcessSaves();

            ProcessChanges();

            ProcessActivations();

            Scheduler.RunJobs(redstoneTick);

            // Every phase loops over all components before the next phase starts, so each
            // component sees its neighbours after the same earlier phase.
            if (_components.Count != 0) {
                var components = _components.GetComponents();
                foreach (var component in components) {
                    component.ProcessScheduledActions(redstoneTick);
                }

                foreach (var component in components) {
                    component.PrepareRedstoneTick(redstoneTick);
                }

                // SpreadPower and ProcessRedstoneTick run only for components marked IsUpdated in
                // this tick; the other phases run for all components.
                foreach (var component in components) {
                    if (!component.IsUpdated)
                        continue;
                    component.SpreadPower(redstoneTick);
                }

                foreach (var component in components) {
                    if (!component.IsUpdated)
                        continue;
                    component.ProcessRedstoneTick(redstoneTick);
                }

                foreach (var component in components) {
                    component.FinishRedstoneTick(redstoneTick);
                }

                foreach (var component in components) {
                    component.UpdatePowered(redstoneTick);
                }

                // IsUpdated is cleared after rendering, so every component starts the next tick
                // unmarked.
                foreach (var component in components) {
                    component.RenderChanges();
                    component.IsUpdated = false;
                }
            }
            // This runs even when no component is registered, and also when nothing was written
            // and UpdatedBlocks is still null.
            World.UpdateBlockWithRender(UpdatedBlocks, true, true);
        }

        public BlockData GetBlockData(Vector3i worldPos) {
            return _blockHelper.GetBlockData(worldPos);
        }

        public BlockDataPosition GetBlockDataPosition(Vector3i worldPos) {
            return _blockHelper.GetBlockDataPosition(worldPos);
        }

        public void SetBlock(Vector3i worldPos, BlockData blockData) {
            _blockHelper.SetBlock(worldPos, blockData, ref UpdatedBlocks);
        }

        public void UpdateAdditionalData(Vector3i worldPos, byte additionalData, bool render) {
            if (_isDisabled)
                return;
            _blockHelper.UpdateAdditionalData(worldPos, additionalData, render, ref UpdatedBlocks);
        }

        public void UpdateExtraData(Vector3i worldPos, byte extraData, bool render) {
            if (_isDisabled)
                return;

            _blockHelper.UpdateExtraData(worldPos, extraData, render, ref UpdatedBlocks);
        }

        public bool IsRedstone(BlockData blockData) {
            if (_isDisabled)
                return false;

            return IsRedstone(blockData.ItemId, blockData.DecorId);
        }

        public bool IsRedstone(ItemId itemId, byte decorId, byte extraData) {
            if (_isDisabled)
                return false;

            // Any block with ExtraData above zero counts as redstone, whatever its item id.
            return extraData > 0 || IsRedstone(itemId, decorId);
        }

        public bool IsPoweredRedstone(BlockData blockData) {
            if (_isDisabled)
                return false;

            return IsPoweredRedstone(blockData.ItemId, blockData.DecorId);
        }

        public bool IsPoweredRedstone(ItemId itemId, byte decorId, byte extraData) {
            if (_isDisabled)
                return false;

            return extraData > 0 || IsPoweredRedstone(itemId, decorId);
        }

        public void AddChunkToRedstone(TerrainChunk chunk) {
            if (_isDisabled)
                return;

            // The chunk origin's second coordinate is the world Z, so the chunk sits at height 0.
            var chunkOriginV3I = new Vector3i(chunk.Origin.X, 0, chunk.Origin.Y);


            for (int index = 0; index < chunk.Cells.Length; index++) {
                var blockData = BlockData.ToTCraft(chunk.Cells[index]);
                if (IsRedstone(blockData.ItemId, blockData.DecorId, blockData.ExtraData)) {
                    // The cell index is decoded as index = (z * Size + x) * Height + y, giving x =
                    // index / Height % Size, y = index % Height and z = index / (Height * Size).
                    var relativePos = new Vector3i(index / TerrainChunk.Height % TerrainChunk.Size, index % TerrainChunk.Height, index / (TerrainChunk.Height * TerrainChunk.Size));
                    var worldPos = chunkOriginV3I + relativePos;

                    RegisterFromSave(chunk, worldPos, blockData);
                }
            }
        }

        public void RegisterFromSave(TerrainChunk chunk, Vector3i worldPos, BlockData block) {
            _bufferSave.Enqueue(new BlockSaveData() { Chunk = chunk, WorldPos = worldPos, Block = block });
        }

        /// <summary>
        /// Only entries from chunk loads reach here; a null chunk is ignored.
        /// </summary>
        private void ProcessSave(TerrainChunk chunk, Vector3i worldPos, BlockData block) {
            if (chunk == null)
                return;

            var existComponent = _components.GetByPos(worldPos);
            if (existComponent != null) {
                // The same item id keeps the component and refreshes its block data; a different
                // one replaces it with a new component.
                if (existComponent.Block.ItemId == block.ItemId) {
                    existComponent.UpdateBlockData(block);
                }
                else {
                    RemoveRedstoneComponent(worldPos);
                    AddRedstoneComponent(worldPos, block);
                }
            }
            else {
                AddRedstoneComponent(worldPos, block);
            }
        }

        private void AddRedstoneComponent(Vector3i worldPos, BlockData block) {
            var component = RegisterComponent(worldPos, block);
            if (component == null)
                return;

            // The new component may report blocks around it to register as opaque blocks, skipping
            // its own cell, taken cells and unsuitable blocks.
            var opaqueBlocks = component.GetRedstoneOpaqueBlocks();
            if (opaqueBlocks == null) {
                return;
            }
            foreach (var opaque in opaqueBlocks) {
                if (worldPos.Equals(opaque.WorldPos) || _components.ContainsKey(opaque.WorldPos)) {
                    continue;
                }
                if (RedstoneSet.IsSuitableOpaqueBlock(opaque.Block)) {
                    RegisterComponent(opaque.WorldPos, opaque.Block);
                }
            }
        }

        private void RemoveRedstoneComponent(Vector3i worldPos) {
            var component = _components.GetByPos(worldPos);
            if (component == null) {
                return;
            }

            var neighbours = GetRedstoneNeighbours(worldPos, Vector3i.Directions27);
            // Neighbours that flag themselves after losing this link are collected. They are
            // removed only after this component is gone, which can cascade through
            // RemoveRedstoneComponent.
            var toBeUpdate = new HashSet<RedstoneComponent>();
            foreach (var neighbour in neighbours) {
                neighbour.RemoveNeighbour(component);
                if (neighbour.DoNotWantToLiveAnymore) {
                    toBeUpdate.Add(neighbour);
                }
            }

            component.Dispose();
            _components.Remove(worldPos);

            // The ContainsKey filter skips neighbours that an earlier step of the cascade has
            // already removed.
            foreach (var neighbour in toBeUpdate.Where(neighbour => _components.ContainsKey(neighbour.WorldPos))) {
                RemoveRedstoneComponent(neighbour.WorldPos);
            }
        }

        private void UpdateRedstoneComponent(Vector3i worldPos, BlockData blockData) {
            var component = _components.GetByPos(worldPos);
            if (component == null)
                return;

            component.UpdateBlockData(blockData);
        }

        private RedstoneComponent RegisterComponent(Vector3i worldPos, BlockData block) {
            var settings = new RedstoneSettings {
                SubsystemRedstone = SubsystemRedstone,
                Manager = this,
                WorldPos = worldPos,
                BlockData = block
            };

            var component = RedstoneSet.GetRedstoneComponent(settings);
            if (component == null)
                return null;

            // An occupied position makes this return null without linking or adding.
            if (_components.ContainsKey(component.WorldPos))
                return null;
            // Existing neighbours in the 27-cell cube are told about the new component before it
            // joins the list.
            var neighbours = GetRedstoneNeighbours(component.WorldPos, Vector3i.Directions27);
            foreach (var neighbour in neighbours) {
                neighbour.AddNeighbour(component);
            }
            _components.Add(component);


            return component;
        }

        private bool IsRedstone(ItemId itemId, byte decorId) {
            return RedstoneSet.IsRedstoneItemId(itemId);
        }

        private bool IsPoweredRedstone(ItemId itemId, byte decorId) {
            return RedstoneSet.IsPoweredRedstoneItemId(itemId);
        }


        private void ProcessSaves() {
            while (_bufferSave.TryDequeue(out var saveData)) {
                ProcessSave(saveData.Chunk, saveData.WorldPos, saveData.Block);
            }
        }
        private void ProcessChanges() {
            while (_buffer.TryDequeue(out var bufferData)) {
                // Block changes are applied with a null chunk, which ProcessBlockChanged never
                // reads.
                ProcessBlockChanged(null, bufferData.WorldPositions, bufferData.OldBlocks, bufferData.NewBlocks);
            }
        }

        private void ProcessActivations() {
            while (_bufferActivate.TryDequeue(out var bufferData)) {
                // Activations are applied after saves and changes, so they can reach components
                // registered earlier in the same tick.
                var component = _components.GetByPos(bufferData.WorldPos);
                if (component != null) {
                    component.Activate(bufferData.Data, RedstoneTick);
                }
            }
        }

        public void PrintState() {
            if (_isDisabled)
                return;
            foreach (var component in _components.GetComponents()) {
                component.PrintState("state info");
            }
        }

        /// <summary>
        /// Remove all redstone components from the chunk.
        /// </summary>
        public void RemoveChunk(TerrainChunk chunk) {
            
            Vector2i origin = chunk.Origin;
            // The cast holds because _components is always created as a
            // RedstoneComponentSimpleList.
            var keys = (_components as RedstoneComponentSimpleList).Components().Keys;
            _toRemove.Clear();
            foreach (var key in keys) {
                // Masking with -16 rounds a coordinate down to a multiple of 16, for example 37
                // becomes 32 and -5 becomes -16, which is then compared with the chunk origin.
                if ((key.X & -16) == origin.X && (key.Z & -16) == origin.Y) {
                    _toRemove.Add(key);
                }
            }

            // Removal runs only after the key scan, and positions already cleared by an earlier
            // cascade return early in RemoveRedstoneComponent.
            foreach (Vector3i v in _toRemove) {
                RemoveRedstoneComponent(v);
            }
            
        }
    }
}
