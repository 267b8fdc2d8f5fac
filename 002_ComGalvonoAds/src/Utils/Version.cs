/*
 * Wraps a Java Version object that is built from a string and can be ordered against other Version
 * objects. Managed calls to CompareTo go to the Java compareTo, and Java calls reach managed
 * overrides through the cached delegate and n_CompareTo. The constructor turns the managed string
 * into a Java string for the duration of the constructor call.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;


namespace Com.Galvono.Ads.Utils {
	[global::Android.Runtime.Register ("com/galvono/ads/utils/Version", DoNotGenerateAcw=true)]
	public partial class Version : global::Java.Lang.Object, global::Java.Lang.IComparable {

		/// <summary>
		/// Holds the delegate for compareTo; it is created on the first handler request and then
		/// reused.
		/// </summary>
		static Delegate cb_compareTo_Lcom_galvono_ads_utils_Version_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_galvono_ads_utils_Version_Handler ()
		{
			if (cb_compareTo_Lcom_galvono_ads_utils_Version_ == null)
				cb_compareTo_Lcom_galvono_ads_utils_Version_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_galvono_ads_utils_Version_);
			return cb_compareTo_Lcom_galvono_ads_utils_Version_;
		}

		/// <summary>
		/// Resolves both handles to managed Version wrappers and returns the result of the virtual
		/// CompareTo to Java.
		/// </summary>
		static int n_CompareTo_Lcom_galvono_ads_utils_Version_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.Version> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.Version> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.CompareTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Binds CompareTo to Java compareTo(Version) returning an int. A null argument is sent as
		/// a zero handle, which Java sees as null.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Lcom/galvono/ads/utils/Version;)I", "GetCompareTo_Lcom_galvono_ads_utils_Version_Handler")]
		public virtual unsafe int CompareTo (global::Com.Galvono.Ads.Utils.Version? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compareTo.(Lcom/galvono/ads/utils/Version;)I", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Satisfies IComparable; the explicit cast throws InvalidCastException when obj is not a
		/// Version, while null passes through.
		/// </summary>
		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object? obj)
		{
			return CompareTo ((global::Com.Galvono.Ads.Utils.Version?) obj);
		}

		/// <summary>
		/// Peer metadata for the Java Version class, which every call above resolves through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/Version", typeof (Version));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object from a string, as in new Version(text) on the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Version (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a local Java string from p0. The finally block deletes it once the constructor
			// has run, since Java no longer needs this reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Takes over the new instance's local reference before the constructor body runs
				// on it.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
