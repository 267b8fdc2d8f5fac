/*
 * Holds a ByteArray buffer together with an integer Size, with no logic of its own.
 */
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Serialization;

namespace WELDAZO.TCraft
{
    public class RawSerializationData
    {
        public ByteArray ByteArray { get; set; }
        public int Size { get; set; }
    }
}
