
/*
 * Wraps a byte array allocated once at the given length; IsCached is just a stored flag, and the
 * pool hooks and Dispose do nothing.
 */
namespace WELDAZO.TCraft.Serialization
{
    public class ByteArray
    {
        private readonly byte[] _array;

        public bool IsCached { get; set; }

        public ByteArray(int length)
        {
            _array = new byte[length];
        }

        public byte[] Array => _array;

        public void OnGetFromPool() { }

        public void OnPutToPool() { }

        public void OnPoolInitialize() { }

        public void Dispose() { }
    }
}
