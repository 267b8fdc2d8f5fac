/*
 * Keeps a registry of hopper inventories keyed by world position and drives them from game events.
 * Each redstone tick makes every registered hopper pull, and only then makes every one push. New
 * pickables are offered to all hoppers, and terrain changes or cart moves make hoppers refresh the
 * affected cells. Add, Remove and RemoveChunk keep the dictionary in step with the blocks, and the
 * event subscriptions are made once, in the constructor.
 */
using System.Collections.Generic;
using WELDAZO.TCraft.Helpers;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.TCraft {
    public class HopperManager {
        private readonly Dictionary<Vector3i, ComponentHopperInventory> _hoppers = new Dictionary<Vector3i, ComponentHopperInventory>();
        private SubsystemRedstone SSRedstone;
        /// <summary>
        /// Scratch list reused by RemoveChunk so keys can be gathered without a new allocation on
        /// each call; its contents only matter during that call.
        /// </summary>
        private List<Vector3i> _toRemove = new List<Vector3i>();

        public HopperManager(SubsystemRedstone ssRedstone) {
            SSRedstone = ssRedstone;
            // Subscribing here means ticks, new pickables and block changes reach this manager
            // from the moment it is constructed.
            OnServiceLocatorInjected();
        }

        private void OnServiceLocatorInjected() {
            SSRedstone.OnTick += Update;
            SSRedstone.SubsystemPickables.PickableAdded += UpdateDropableItem;
            SSRedstone.SubsystemTerrain.World.BlockChanged += BlockChanged;
        }

        private void Update(long tick) {
            try {
                // Two separate passes: every hopper pulls before any hopper pushes, so within one
                // tick no push runs ahead of another hopper's pull. An exception from any call
                // ends the rest of this tick's passes and is discarded.
                foreach (var pair in _hoppers) {
                    pair.Value.Pull(tick);
                }

                foreach (var pair in _hoppers) {
                    pair.Value.Push(tick);
                }
            }
            catch {
                // ignored
            }
        }

        private void BlockChanged(
            TerrainChunk chunk,
            List<Vector3i> worldPos,
            List<BlockData> oldData,
            List<BlockData> newData,
            bool sendToNetwork
        ) {
            // worldPos and newData are read by the same index, so they must be parallel lists. The
            // cost is hoppers times changed cells, and a hopper reacts only to a change at a
            // neighbouring position.
            foreach (var hopper in _hoppers.Values) {
                for (var i = 0; i < worldPos.Count; i++) {
                    if (hopper.WorldPos.IsNeighbor(worldPos[i])) {
                        hopper.Update(worldPos[i], newData[i]);
                    }
                }
            }
        }
        
        public void CartBackpacMoved(Vector3i from, Vector3i to, IHopperPipe pipe) {
            // Above 50 registered hoppers, only the block entities on the six faces of from and to
            // are looked up: for 51 hoppers that is 12 lookups instead of 102 Update calls.
            // Because these lookups go through block entities, a hopper missing from the
            // dictionary can still be updated.
            if (_hoppers.Count > 50) {
                for (var i = 0; i < Vector3i.Directions6.Length; i++) {
                    var vec = from + Vector3i.Directions6[i];
                    var hopper = SSRedstone.SubsystemBlockEntities.GetBlockEntity(vec.X, vec.Y, vec.Z)?.Entity
                        .FindComponent<ComponentHopperInventory>();
                    hopper?.Update(from);
                }
                
                for (var i = 0; i < Vector3i.Directions6.Length; i++) {
                    var vec = to + Vector3i.Directions6[i];
                    var hopper = SSRedstone.SubsystemBlockEntities.GetBlockEntity(vec.X, vec.Y, vec.Z)?.Entity
                        .FindComponent<ComponentHopperInventory>();
                    hopper?.Update(to, pipe);
                }
                
                return;
            }
            
            // With 50 or fewer hoppers, each one is given both cells, and the destination also
            // gets the pipe.
            foreach (var hopper in _hoppers.Values) {
                hopper.Update(from);
                hopper.Update(to, pipe);
            }
        }

        private void UpdateDropableItem(Pickable item) {
            foreach (var hopper in _hoppers) {
                hopper.Value.Suck(item);
            }
        }

        /// <summary>
        /// A container came at worldPos: the hoppers next to it look up their containers again (its
        /// entity may come after theirs, as when its chunk is loaded). A null hopper or an already
        /// used position is then ignored, so ResetPipes runs only on first registration.
        /// </summary>
        public void Add(Vector3i worldPos, ComponentHopperInventory hopper) {
            foreach (var other in _hoppers.Values) {
                other.Update(worldPos);
            }

            if (hopper != null && !_hoppers.TryGetValue(worldPos, out _)) {
                _hoppers.Add(worldPos, hopper);
                hopper.ResetPipes();
            }
        }

        public void Remove(Vector3i worldPos) {
            if (_hoppers.TryGetValue(worldPos, out _)) {
                _hoppers.Remove(worldPos);
            }
        }

        public void RemoveChunk(TerrainChunk chunk) {
            // Keys are collected first so the dictionary is not changed while its key collection
            // is being enumerated.
            _toRemove.Clear();
            foreach (var key in _hoppers.Keys) {
                if (key.WorldToChunkPosition() == chunk.Origin) {
                    _toRemove.Add(key);
                }
            }

            foreach (var position in _toRemove) {
                Remove(position);
            }
        }
    }
}
