// Stand-in for Mono.Android / the JVM: java.util.ArrayList seen as a .NET list; the items stay on the Java object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class JavaList<T> : Java.Lang.Object, IList<T> {
		public JavaList () : this (Enumerable.Empty<T> ()) {}

		public JavaList (IEnumerable<T> items)
			: base (JavaVM.NewObject ("java/util/ArrayList", items.Cast<object> ().ToList ()), JniHandleOwnership.TransferLocalRef)
		{
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		List<object> Items => (List<object>) JavaVM.Get (Handle).Value;

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JavaVM.Get (handle)?.Peer as IList<T> ?? new JavaList<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => ToHandle (items);

		internal static IntPtr ToHandle (IEnumerable<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject o ? o.Handle : new JavaList<T> (items).Handle;
		}

		public T this [int index] { get => (T) Items [index]; set => Items [index] = value; }
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (item);
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => Items.Cast<T> ().ToList ().CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => Items.Cast<T> ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item) => Items.IndexOf (item);
		public void Insert (int index, T item) => Items.Insert (index, item);
		public bool Remove (T item) => Items.Remove (item);
		public void RemoveAt (int index) => Items.RemoveAt (index);
	}
}
