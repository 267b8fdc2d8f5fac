using System.Collections.Generic;
using System.Linq;

namespace WELDAZO.Helpers
{
    /// <summary>
    /// A keyed table kept in memory, safe to use from several threads.
    /// </summary>
    public class InMemoryTable<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> _rows = new Dictionary<TKey, TValue>();

        public int RawCount
        {
            get { lock (_rows) return _rows.Count; }
        }

        public bool Any() => RawCount > 0;

        public void Add(TKey key, TValue value)
        {
            lock (_rows) _rows.Add(key, value);
        }

        public bool Remove(TKey key)
        {
            lock (_rows) return _rows.Remove(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (_rows) return _rows.TryGetValue(key, out value);
        }

        /// <summary>
        /// A copy of the rows, taken under the lock.
        /// </summary>
        public List<KeyValuePair<TKey, TValue>> GetValues()
        {
            lock (_rows) return _rows.ToList();
        }
    }
}
