/*
 * Wraps a Java enum so that its seven constants can be read from managed code. Each constant
 * property reads the matching static field through the shared _members lookup table and wraps the
 * returned local reference. ValueOf and Values call the Java enum's static methods of the same
 * names. No constant is cached on the managed side, so every property access costs a JNI field
 * read.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvono.Ads.Utils.App {
	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being produced, since the Java class
	/// com/galvono/ads/utils/app/AppState is used as it stands.
	/// </summary>
	[Register ("com/galvono/ads/utils/app/AppState", DoNotGenerateAcw=true)]
	public sealed class AppState : Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/app/AppState", typeof (AppState));

		/// <summary>
		/// The id has the form Name.Signature, for example
		/// Paused.Lcom/galvono/ads/utils/app/AppState;, and TransferLocalRef hands the JNI local
		/// reference to the wrapper so that it is released there.
		/// </summary>
		static AppState GetStaticValue (string id)
		{
			var __v = _members.StaticFields.GetObjectValue (id);
			return Java.Lang.Object.GetObject<AppState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ConfChanged")]
		public static AppState ConfChanged {
			get { return GetStaticValue ("ConfChanged.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Created")]
		public static AppState Created {
			get { return GetStaticValue ("Created.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Destroyed")]
		public static AppState Destroyed {
			get { return GetStaticValue ("Destroyed.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Paused")]
		public static AppState Paused {
			get { return GetStaticValue ("Paused.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Resumed")]
		public static AppState Resumed {
			get { return GetStaticValue ("Resumed.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Started")]
		public static AppState Started {
			get { return GetStaticValue ("Started.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		[Register ("Stopped")]
		public static AppState Stopped {
			get { return GetStaticValue ("Stopped.Lcom/galvono/ads/utils/app/AppState;"); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AppState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/ads/utils/app/AppState;", "")]
		public static unsafe AppState ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvono/ads/utils/app/AppState;";
			// The Java string is a local reference that the finally block deletes even when the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<AppState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/galvono/ads/utils/app/AppState;", "")]
		public static unsafe AppState[] Values ()
		{
			const string __id = "values.()[Lcom/galvono/ads/utils/app/AppState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The array's local reference is handed to GetArray, which builds a managed AppState[]
			// from its elements.
			return (AppState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (AppState));
		}
	}
}
