using System;
using System.Linq;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// True while the value of any neighbour is true.
    /// </summary>
    public class RedstoneBooleanAccumulator : RedstoneStateAccumulator<bool>
    {
        public RedstoneBooleanAccumulator(Func<RedstoneIO, bool> extractor) : base(extractor)
        {
        }

        public override void AddOrUpdateComponent(RedstoneIO io)
        {
            States[io.Component.WorldPos] = Extractor(io);
            State = States.Values.Any(v => v);
        }

        public override void RemoveComponent(RedstoneIO io)
        {
            States.Remove(io.Component.WorldPos);
            State = States.Values.Any(v => v);
        }
    }
}
