using System;
using System.Linq;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The strongest value of the neighbours, never above the limit.
    /// </summary>
    public class RedstoneByteAccumulator : RedstoneStateAccumulator<byte>
    {
        private readonly byte _limit;

        public RedstoneByteAccumulator(Func<RedstoneIO, byte> extractor, byte limit) : base(extractor)
        {
            _limit = limit;
        }

        public override void AddOrUpdateComponent(RedstoneIO io)
        {
            States[io.Component.WorldPos] = Extractor(io);
            Fold();
        }

        public override void RemoveComponent(RedstoneIO io)
        {
            States.Remove(io.Component.WorldPos);
            Fold();
        }

        private void Fold()
        {
            var max = States.Count == 0 ? (byte)0 : States.Values.Max();
            State = max > _limit ? _limit : max;
        }
    }
}
