/*
 * Keeps one component's links to neighbouring components in two dictionaries keyed by the
 * neighbour's world position, one for inputs and one for outputs. Three accumulators are fed from
 * the inputs only. One tracks inputs that count as powered, one tracks inputs whose state is
 * strongly or weakly powered, and one aggregates input power levels into a byte. Add, Remove,
 * UpdateInput and Clear each keep those accumulators in step with the input dictionary, and
 * IsPowered, IsPoweredOpaqueInput and InputPower read them. When the owner is a RedstoneWire, a
 * WireSource is also told about every input that is added or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone {
    /// <summary>
    /// Repository to group inputs and outputs.
    /// Automatically accumulates aggregated information about inputs.
    /// </summary>
    public class RedstoneIoRepository {
        private readonly RedstoneComponent _owner;
        /// <summary>
        /// Keying by world position means a neighbour appears at most once per dictionary, and a
        /// second Add for the same position is ignored.
        /// </summary>
        private readonly Dictionary<Vector3i, RedstoneIO> _inputs = new();
        private readonly Dictionary<Vector3i, RedstoneIO> _outputs = new();
        /// <summary>
        /// Stays null unless the owner is a RedstoneWire; every use goes through ?. so non-wire
        /// owners skip it.
        /// </summary>
        private readonly WireSource _wireSource;

        private RedstoneBooleanAccumulator _poweredInputs;
        private RedstoneBooleanAccumulator _poweredOpaqueInputs;
        private RedstoneByteAccumulator _inputPowers;


        public RedstoneIoRepository(RedstoneComponent owner) {
            _owner = owner;
            if (_owner is RedstoneWire redstoneWire) {
                _wireSource = new WireSource(redstoneWire, this);
            }

            SetAccumulators();
        }

        private void SetAccumulators() {
            // Each accumulator is given a selector over a RedstoneIO and is updated per input
            // through UpdateAccumulators and RemoveIOFromAccumulators.
            _poweredInputs = new RedstoneBooleanAccumulator(IsInputPowered);
            _poweredOpaqueInputs = new RedstoneBooleanAccumulator(x => x.State.IsStronglyPowered || x.State.IsWeaklyPowered);
            _inputPowers = new RedstoneByteAccumulator(io => io.Component.PowerLevel, 15);
        }

        /// <summary>
        /// A non-wire input counts when its power level is above zero. A wire input must also
        /// report the owner as an output at the owner's position relative to the wire, for example
        /// owner at (0,0,0) and wire at (1,0,0) gives (-1,0,0).
        /// </summary>
        private bool IsInputPowered(RedstoneIO input) =>
            (input.State.Type != RedstoneType.Wire ||
                    input.Component.IsOutput(_owner, _owner.WorldPos - input.Component.WorldPos)) &&
                input.Component.PowerLevel > 0;

        public bool IsPowered => _poweredInputs.State;
        public bool IsPoweredOpaqueInput => _poweredOpaqueInputs.State;
        public byte InputPower => _inputPowers.State;

        public void Add(RedstoneComponent component, bool input, bool output) {
            // One RedstoneIO is built per call, and the same instance is stored in both
            // dictionaries when the component is both input and output; accumulators and the wire
            // source change only when a new input position is added.
            var io = new RedstoneIO(_owner, component);
            if (input && !_inputs.ContainsKey(component.WorldPos)) {
                _inputs.Add(component.WorldPos, io);
                UpdateAccumulators(io);
                _wireSource?.AddInput();
            }

            if (output && !_outputs.ContainsKey(component.WorldPos))
                _outputs.Add(component.WorldPos, io);
        }

        public bool Remove(RedstoneComponent component) {
            RedstoneIO io;
            bool hasChanged = false;
            // The input is taken out of the accumulators and the wire source before it is
            // disposed; the result is true if the position left either dictionary.
            if (_inputs.TryGetValue(component.WorldPos, out io)) {
                hasChanged = _inputs.Remove(component.WorldPos);
                RemoveIOFromAccumulators(io);
                _wireSource?.RemoveInput();
                io.Dispose();
                // For a wire owner, every remaining input then has its state refreshed and is fed
                // back into the accumulators.
                if (_owner is RedstoneWire) {
                    UpdateAllInputsState();
                }
            }
            if (_outputs.TryGetValue(component.WorldPos, out io)) {
                hasChanged = _outputs.Remove(component.WorldPos) || hasChanged;
                io.Dispose();
            }
            return hasChanged;
        }

        public void Clear() {
            // Each input is unwound from the accumulators and the wire source before both
            // dictionaries are emptied, so the aggregates return to their empty-input state.
            foreach (var input in _inputs) {
                RemoveIOFromAccumulators(input.Value);
                _wireSource?.RemoveInput();
                input.Value.Dispose();
            }

            foreach (var output in _outputs) {
                output.Value.Dispose();
            }

            _inputs.Clear();
            _outputs.Clear();
        }

        public bool Exists(RedstoneComponent component, bool input) => Exists(component.WorldPos, input);
        public bool Exists(Vector3i worldPos, bool input) => input ? _inputs.ContainsKey(worldPos) : _outputs.ContainsKey(worldPos);

        /// <summary>
        /// Checks whether the repository (input or output) contains the component.
        /// </summary>
        public bool Exists(RedstoneComponent component) => Exists(component.WorldPos);
        public bool Exists(Vector3i worldPos) => _inputs.ContainsKey(worldPos) || _outputs.ContainsKey(worldPos);

        public IEnumerable<RedstoneIO> GetIOs(bool input) => input ? _inputs.Values : _outputs.Values;
        /// <summary>
        /// An io stored as both input and output is yielded once.
        /// </summary>
        public IEnumerable<RedstoneIO> GetAllIOs() => _inputs.Values.Union(_outputs.Values).Distinct();

        public int GetIOsCount(bool input) => input ? _inputs.Count : _outputs.Count;

        /// <summary>
        /// Receive notification about changes in the neighbor component.
        /// </summary>
        public void UpdateInput(RedstoneComponent component) {
            // Positions that are not inputs are ignored; the state is refreshed before the
            // accumulators run, so they read the new state.
            if (_inputs.TryGetValue(component.WorldPos, out var io)) {
                io.State.UpdateState();
                UpdateAccumulators(io);
            }
        }

        private void UpdateAccumulators(RedstoneIO io) {
            _poweredInputs.AddOrUpdateComponent(io);
            _poweredOpaqueInputs.AddOrUpdateComponent(io);
            _inputPowers.AddOrUpdateComponent(io);
        }

        private void RemoveIOFromAccumulators(RedstoneIO io) {
            _poweredInputs.RemoveComponent(io);
            _poweredOpaqueInputs.RemoveComponent(io);
            _inputPowers.RemoveComponent(io);
        }

        private void UpdateAllInputsState() {
            foreach (var input in _inputs) {
                input.Value.State.UpdateState();
                UpdateAccumulators(input.Value);
            }
        }
    }
}
