using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The registered components keyed by world position; an absent position gives null.
    /// </summary>
    public class RedstoneComponentSimpleList : IRedstoneComponentList
    {
        private readonly Dictionary<Vector3i, RedstoneComponent> _components = new Dictionary<Vector3i, RedstoneComponent>();

        public int Count => _components.Count;

        public Dictionary<Vector3i, RedstoneComponent> Components() => _components;

        public IEnumerable<RedstoneComponent> GetComponents() => _components.Values;

        public RedstoneComponent GetByPos(Vector3i worldPos)
        {
            _components.TryGetValue(worldPos, out var component);
            return component;
        }

        public bool ContainsKey(Vector3i worldPos) => _components.ContainsKey(worldPos);

        public void Add(RedstoneComponent component) => _components.Add(component.WorldPos, component);

        public void Remove(Vector3i worldPos) => _components.Remove(worldPos);

        public void Clear() => _components.Clear();
    }
}
