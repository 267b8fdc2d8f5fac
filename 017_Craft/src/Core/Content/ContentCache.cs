using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Core.Content
{
    /// <summary>
    /// Loaded content by name and type, so each file is read once.
    /// </summary>
    public static class ContentCache
    {
        private static readonly Dictionary<(string, Type), object> _items = new Dictionary<(string, Type), object>();

        internal static bool TryGet(string name, Type type, out object value)
        {
            lock (_items)
                return _items.TryGetValue((name, type), out value);
        }

        internal static void Add(string name, Type type, object value)
        {
            lock (_items)
                _items[(name, type)] = value;
        }

        /// <summary>
        /// Drops the cached items that are open streams, keeping the loaded objects.
        /// </summary>
        public static void DisposeOnlyStream()
        {
            lock (_items)
            {
                foreach (var pair in _items.Where(p => p.Value is Stream).ToList())
                {
                    ((Stream)pair.Value).Dispose();
                    _items.Remove(pair.Key);
                }
            }
        }
    }
}
