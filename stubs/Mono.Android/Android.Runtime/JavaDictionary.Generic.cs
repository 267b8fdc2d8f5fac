// Stand-in for Mono.Android / the JVM: java.util.HashMap seen as a typed .NET dictionary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	public partial class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V> {
		public JavaDictionary () {}

		public JavaDictionary (IDictionary<K, V> items) : base (items.ToDictionary (p => (object) p.Key, p => (object) p.Value)) {}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return Java.Interop.JavaVM.Get (handle)?.Peer as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject o ? o.Handle : new JavaDictionary<K, V> (items).Handle;
		}

		public V this [K key] { get => (V) Items [key]; set => Items [key] = value; }
		public new ICollection<K> Keys => Items.Keys.Cast<K> ().ToList ();
		public new ICollection<V> Values => Items.Values.Cast<V> ().ToList ();
		public void Add (K key, V value) => Items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => Items.Add (item.Key, item.Value);
		public bool ContainsKey (K key) => Items.ContainsKey (key);
		public bool Contains (KeyValuePair<K, V> item) => Items.ContainsKey (item.Key) && Equals (Items [item.Key], item.Value);
		public bool Remove (K key)
		{
			bool had = Items.ContainsKey (key);
			Items.Remove (key);
			return had;
		}
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			bool had = Items.ContainsKey (key);
			value = had ? (V) Items [key] : default;
			return had;
		}
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => Pairs ().ToList ().CopyTo (array, arrayIndex);
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Pairs ().GetEnumerator ();
		IEnumerable<KeyValuePair<K, V>> Pairs () => Items.Cast<DictionaryEntry> ().Select (e => new KeyValuePair<K, V> ((K) e.Key, (V) e.Value));
	}
}
