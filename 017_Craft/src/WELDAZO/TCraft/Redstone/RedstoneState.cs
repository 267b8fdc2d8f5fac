/*
 * Wraps one neighbouring component as seen by its owner, classifying it once at construction as
 * Opaque, Wire or None. For opaque blocks it mirrors their strong and weak powered flags,
 * refreshed on each UpdateState call.
 */
namespace WELDAZO.TCraft.Redstone
{
    public class RedstoneState
    {
        private readonly RedstoneComponent _owner;

        private readonly RedstoneComponent _component;
        private RedstoneOpaqueBlock _opaque;

        public RedstoneType Type { get; private set; }

        public bool IsStronglyPowered { get; private set; }
        public bool IsWeaklyPowered { get; private set; }

        public RedstoneState(RedstoneComponent owner, RedstoneComponent component)
        {
            _owner = owner;
            _component = component;
            SetRedstoneType();
            UpdateState();
        }

        public void UpdateState()
        {
            // Only an opaque neighbour can report power; wires and other components always read
            // false here.
            IsStronglyPowered = _opaque != null && _opaque.IsStronglyPowered;
            IsWeaklyPowered = _opaque != null && _opaque.IsWeaklyPowered;
        }

        private void SetRedstoneType()
        {
            _opaque = _component as RedstoneOpaqueBlock;
            Type = _opaque != null ? RedstoneType.Opaque :
                   _component is RedstoneWire ? RedstoneType.Wire : RedstoneType.None;
        }
    }
}
