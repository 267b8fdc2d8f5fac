/*
 * Abstract base that folds a value of type T from many RedstoneIO entries: subclasses keep one
 * value per position in States, read through Extractor, and publish the combined result as State.
 */
using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    public abstract class RedstoneStateAccumulator<T>
    {
        protected readonly Dictionary<Vector3i, T> States = new Dictionary<Vector3i, T>();
        protected readonly Func<RedstoneIO, T> Extractor;

        public T State { get; protected set; }

        protected RedstoneStateAccumulator(Func<RedstoneIO, T> extractor)
        {
            Extractor = extractor;
        }

        public abstract void AddOrUpdateComponent(RedstoneIO io);
        public abstract void RemoveComponent(RedstoneIO io);
    }
}
