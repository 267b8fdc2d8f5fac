using System.Collections;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// Read-only view of a list.
    /// </summary>
    public struct ReadOnlyList<T> : IReadOnlyList<T>
    {
        private IList<T> m_list;

        public ReadOnlyList(IList<T> list)
        {
            m_list = list;
        }

        public int Count => m_list.Count;

        public T this[int index] => m_list[index];

        public IEnumerator<T> GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
