/*
 * Collection of redstone components keyed by world position, with lookup, membership test, add,
 * remove by position, clear and count.
 */
using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    public interface IRedstoneComponentList
    {
        int Count { get; }

        IEnumerable<RedstoneComponent> GetComponents();

        RedstoneComponent GetByPos(Vector3i worldPos);

        bool ContainsKey(Vector3i worldPos);

        void Add(RedstoneComponent component);

        void Remove(Vector3i worldPos);

        void Clear();
    }
}
