using System;

namespace TorvaLin.Test.Integration.Core.Enum
{
    /// <summary>
    /// Each value is one bit, so types combine with |; Anything is 0xD.
    /// </summary>
    [Flags]
    public enum FixtureTestType : byte
    {
        BeforePlaying = 0x1,

        Benchmarking = 0x2,

        Playing = 0x4,

        AfterPlaying = 0x8,

        Anything = BeforePlaying | Playing | AfterPlaying,

        // Screen (menu) fixtures run before any world is played.
        Gui = BeforePlaying,
    }
}
