/*
 * Exposes a five-constant Java enum as a sealed managed peer class, following the same pattern as
 * the overlay mode enum. Each constant property reads its Java static field by name and signature
 * through _members on every get. ValueOf and Values call the Java enum's static methods through
 * the same descriptor. The managed property names do not always equal the Java names: the Register
 * string and the field key decide which Java constant is read.
 */
using Android.Runtime;

namespace Com.Belverix.Torranor.Sdk.Player.Enums
{
	[global::Android.Runtime.RegisterAttribute("com/belverix/torranor/sdk/player/enums/VideoClickOrigin", DoNotGenerateAcw=true)]
	public sealed class VideoClickOrigin : global::Java.Lang.Enum
	{
		/// <summary>
		/// The Java constant is COMPANION while the property is Companion, so the field key has to
		/// use the Java spelling.
		/// </summary>
		[global::Android.Runtime.Register("COMPANION")]
		public static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin Companion => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(_members.StaticFields.GetObjectValue("COMPANION.Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// For example, the Cta property reads the Java field CTA with signature
		/// Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;, not a field named Cta.
		/// </summary>
		[global::Android.Runtime.Register("CTA")]
		public static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin Cta => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(_members.StaticFields.GetObjectValue("CTA.Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// Unlike the other constants, this Java name is mixed case, and the key repeats it exactly
		/// as InvalidOrigin.
		/// </summary>
		[global::Android.Runtime.Register("InvalidOrigin")]
		public static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin InvalidOrigin => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(_members.StaticFields.GetObjectValue("InvalidOrigin.Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
		[global::Android.Runtime.Register("MUTE")]
		public static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin Mute => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(_members.StaticFields.GetObjectValue("MUTE.Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
		[global::Android.Runtime.Register("VIDEO")]
		public static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin Video => global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(_members.StaticFields.GetObjectValue("VIDEO.Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Handle of the Java class reference held by _members; ThresholdClass reports the same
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

		/// <summary>
		/// Reports this sealed class as the managed peer type for threshold checks.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer decides whether this peer adopts
		/// that reference.
		/// </summary>
		internal VideoClickOrigin(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;", "")]
		public static unsafe global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin ValueOf(string? p0)
		{
			// Local Java string for p0, freed in finally after valueOf returns or throws, so a
			// repeated call does not leave it allocated.
			var native_p0 = Android.Runtime.JNIEnv.NewString(p0);
			try
			{
				var __a = stackalloc global::Java.Interop.JniArgumentValue[1];
				// The argument slot carries only the string handle; the managed string p0 is not
				// passed to Java directly.
				__a[0] = new global::Java.Interop.JniArgumentValue(native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;", __a);
				// The result's local reference is adopted by the peer through TransferLocalRef
				// instead of being deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[global::Android.Runtime.Register("values", "()[Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;", "")]
		public unsafe static global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin[] Values()
		{
			// Values calls the Java values method with no arguments and converts the returned Java
			// array into a managed VideoClickOrigin array, adopting the array's local reference.
			return (global::Com.Belverix.Torranor.Sdk.Player.Enums.VideoClickOrigin[])global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/belverix/torranor/sdk/player/enums/VideoClickOrigin;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(VideoClickOrigin));
		}


		/// <summary>
		/// The one descriptor for this Java class; every field and method access above goes through
		/// it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/belverix/torranor/sdk/player/enums/VideoClickOrigin", typeof(VideoClickOrigin));
	}
}
