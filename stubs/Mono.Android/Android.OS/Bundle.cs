// Stand-in for Mono.Android: android.os.Bundle; its values stay on its Java object.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed partial class Bundle : Java.Lang.Object {
		public Bundle () : base (JavaVM.NewObject ("android/os/Bundle", new Dictionary<string, object> ()), JniHandleOwnership.TransferLocalRef) {}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		Dictionary<string, object> Values {
			get {
				var e = JavaVM.Get (Handle);
				return (Dictionary<string, object>) (e.Value ??= new Dictionary<string, object> ());
			}
		}

		T Get<T> (string key, T defaultValue) => Values.TryGetValue (key, out var v) && v is T t ? t : defaultValue;

		public bool ContainsKey (string key) => Values.ContainsKey (key);
		public void Remove (string key) => Values.Remove (key);
		public int Size () => Values.Count;

		public void PutString (string key, string value) => Values [key] = value;
		public string GetString (string key) => Get<string> (key, null);
		public string GetString (string key, string defaultValue) => Get (key, defaultValue);
	}
}
