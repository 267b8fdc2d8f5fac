using System.Collections;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// Growable array whose backing Array is open, so vertex and index data can be handed on whole.
    /// </summary>
    public class DynamicArray<T> : IEnumerable<T>
    {
        private T[] m_array = new T[4];

        private int m_count;

        public T[] Array => m_array;

        /// <summary>
        /// Setting a larger count grows the array; the new items are default until written.
        /// </summary>
        public int Count
        {
            get => m_count;
            set
            {
                if (value > m_array.Length)
                {
                    System.Array.Resize(ref m_array, System.Math.Max(value, m_array.Length * 2));
                }
                m_count = value;
            }
        }

        /// <summary>
        /// Returns the item by reference, so vertex fields can be filled in place.
        /// </summary>
        public ref T this[int index]
        {
            get
            {
                if (index >= m_count)
                {
                    throw new System.IndexOutOfRangeException();
                }
                return ref m_array[index];
            }
        }

        public void Add(T item)
        {
            if (m_count == m_array.Length)
            {
                System.Array.Resize(ref m_array, m_array.Length * 2);
            }
            m_array[m_count++] = item;
        }

        public void Clear()
        {
            System.Array.Clear(m_array, 0, m_count);
            m_count = 0;
        }

        public bool Contains(T item)
        {
            return System.Array.IndexOf(m_array, item, 0, m_count) >= 0;
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < m_count; i++)
            {
                yield return m_array[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
