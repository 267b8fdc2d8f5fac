/*
 * Exposes a Java enum with two constants to managed code as a sealed peer class. Each constant
 * property reads its Java static field through _members on every get and wraps the returned local
 * reference as a managed peer. ValueOf and Values forward to the Java enum's static valueOf and
 * values methods in the same way. Every JNI lookup here goes through the one _members descriptor,
 * so its class path must match the Register attribute's path.
 */
using Android.Runtime;

namespace Com.Belverix.Torranor.Sdk.External
{
	[global::Android.Runtime.RegisterAttribute("com/belverix/torranor/sdk/external/TorranorVideoOverlayMode", DoNotGenerateAcw=true)]
	public sealed class TorranorVideoOverlayMode : global::Java.Lang.Enum
	{
		/// <summary>
		/// The field key is the Java field name and its JNI type signature joined by a dot; if
		/// either part differs from the Java declaration, the lookup does not resolve.
		/// </summary>
		[global::Android.Runtime.Register("Inside")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode Inside => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode>(_members.StaticFields.GetObjectValue("Inside.Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;").Handle, JniHandleOwnership.TransferLocalRef);
		[global::Android.Runtime.Register("Outside")]
		public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode Outside => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode>(_members.StaticFields.GetObjectValue("Outside.Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Raw handle of the Java class that _members holds; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal new static nint class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		protected override nint ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this peer takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		internal TorranorVideoOverlayMode(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode ValueOf(string? p0)
		{
			// This Java string is a local reference owned here, so the finally block deletes it
			// whether or not valueOf throws, while the returned enum reference is handed to
			// GetObject with TransferLocalRef.
			var native_p0 = Android.Runtime.JNIEnv.NewString(p0);
			try
			{
				// One stack slot, matching valueOf's single String parameter.
				var __a = stackalloc global::Java.Interop.JniArgumentValue[1];
				__a[0] = new global::Java.Interop.JniArgumentValue(native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[global::Android.Runtime.Register("values", "()[Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;", "")]
		public unsafe static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode[] Values()
		{
			// The Java array's local reference passes to GetArray, which builds a managed array
			// with one TorranorVideoOverlayMode peer per element.
			return (global::Com.Belverix.Torranor.Sdk.External.TorranorVideoOverlayMode[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/belverix/torranor/sdk/external/TorranorVideoOverlayMode;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(TorranorVideoOverlayMode));
		}


		/// <summary>
		/// Created once per type and shared by every member above for class, field and method
		/// lookups.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/belverix/torranor/sdk/external/TorranorVideoOverlayMode", typeof(TorranorVideoOverlayMode));
	}
}
