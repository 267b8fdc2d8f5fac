using System;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// One link of owner to a neighbouring component, with the cached state of that neighbour.
    /// </summary>
    public class RedstoneIO : IDisposable
    {
        public RedstoneIO(RedstoneComponent owner, RedstoneComponent component)
        {
            Component = component;
            State = new RedstoneState(owner, component);
        }

        public RedstoneComponent Component { get; private set; }
        public RedstoneState State { get; private set; }

        public void Dispose()
        {
            Component = null;
        }
    }
}
