// Stand-in for Mono.Android: android.content.Intent; its extras are kept in a Bundle.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public partial class Intent : Java.Lang.Object {
		readonly Bundle extras = new Bundle ();

		public Intent () {}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Intent PutExtra (string name, bool value)
		{
			extras.PutBoolean (name, value);
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras.PutString (name, value);
			return this;
		}

		public bool GetBooleanExtra (string name, bool defaultValue) => extras.GetBoolean (name, defaultValue);

		public string GetStringExtra (string name) => extras.GetString (name);
	}
}
