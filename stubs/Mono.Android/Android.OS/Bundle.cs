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

		public void PutString (string key, string value) => Values [key] = value;
		public string GetString (string key) => Values.TryGetValue (key, out var v) ? v as string : null;
		public void PutBoolean (string key, bool value) => Values [key] = value;
		public bool GetBoolean (string key, bool defaultValue) => Values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
	}
}
