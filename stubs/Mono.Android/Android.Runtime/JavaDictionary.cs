// Stand-in for Mono.Android / the JVM: java.util.HashMap seen as a .NET dictionary; the entries stay on the Java object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	[Register ("java/util/HashMap", DoNotGenerateAcw=true)]
	public partial class JavaDictionary : Java.Lang.Object, IDictionary {
		public JavaDictionary () : this (new Hashtable ()) {}

		public JavaDictionary (IDictionary items) : base (JavaVM.NewObject ("java/util/HashMap", new Hashtable (items)), JniHandleOwnership.TransferLocalRef) {}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal Hashtable Items => (Hashtable) JavaVM.Get (Handle).Value;

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JavaVM.Get (handle)?.Peer as IDictionary ?? new JavaDictionary (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IDictionary items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject o ? o.Handle : new JavaDictionary (items).Handle;
		}

		public object this [object key] { get => Items [key]; set => Items [key] = value; }
		public ICollection Keys => Items.Keys;
		public ICollection Values => Items.Values;
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items.SyncRoot;
		public void Add (object key, object value) => Items.Add (key, value);
		public void Clear () => Items.Clear ();
		public bool Contains (object key) => Items.Contains (key);
		public void CopyTo (Array array, int index) => Items.CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => Items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public void Remove (object key) => Items.Remove (key);
	}
}
