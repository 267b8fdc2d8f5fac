using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Iab.Omid.Library.Jalralia.Adsession.Video {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/video/PlayerState", DoNotGenerateAcw=true)]
	public sealed class PlayerState : global::Java.Lang.Enum {

		/// <summary>
		/// Member cache keyed by the Java class name; the "name.signature" strings below must match
		/// what the Java class declares.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/video/PlayerState", typeof (PlayerState));

		/// <summary>
		/// Shadows the base class_ref so type checks target this enum class and not java.lang.Enum.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to tell whether a Java instance is exactly this bound class or a
		/// subclass that needs virtual dispatch.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates peers from an existing handle; transfer decides who owns the
		/// reference afterwards.
		/// </summary>
		internal PlayerState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns an enumeration containing the constants of this enum type, in the order they are declared.</para>
		/// </summary>
		/// <returns>an array containing the constants of this enum type, in the order they are declared</returns>
		/// <java-name>values</java-name>
		[Register ("values", "()[Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState[] Values ()
		{
			// Values keeps declaration order, so positions in the returned array follow the Java
			// source and not the order of the properties below.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;", null);
			return (Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState));
		}

		/// <summary>
		/// <para>Returns the enum constant of this type with the specified name. The string must match <i>exactly</i> an identifier used to declare an enum constant in this type. (Extraneous/missing whitespace characters are not permitted.)</para>
		/// </summary>
		/// <returns>the enum constant with the specified name</returns>
		/// <param name="name">the name of the enum constant to be returned.</param>
		/// <java-name>valueOf</java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? ValueOf (string name)
		{
			// A null name gives a null Java string, and valueOf then throws NullPointerException
			// on the Java side.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the local string reference is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// <para>Returns the name of this enum constant, as contained in the declaration. This method may be overridden, though it typically isn't necessary or desirable. An enum type should override this method when a more "programmer-friendly" string form exists.</para>
		/// </summary>
		/// <returns>the name of this enum constant</returns>
		/// <java-name>toString</java-name>
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			// Calls Enum.toString nonvirtually; the result is the constant's declared name unless
			// the Java enum overrides toString.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']/field[@name='COLLAPSED']"
		[Register ("COLLAPSED")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? Collapsed {
			get {
				// Field key format is "NAME.signature"; renaming the constant in Java without
				// updating this string breaks the lookup at run time.
				const string __id = "COLLAPSED.Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;";

				// Every access makes a JNI static field read; cache the result if this is read in
				// a hot loop.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']/field[@name='EXPANDED']"
		[Register ("EXPANDED")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? Expanded {
			get {
				const string __id = "EXPANDED.Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']/field[@name='FULLSCREEN']"
		[Register ("FULLSCREEN")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? Fullscreen {
			get {
				const string __id = "FULLSCREEN.Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']/field[@name='MINIMIZED']"
		[Register ("MINIMIZED")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? Minimized {
			get {
				const string __id = "MINIMIZED.Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='PlayerState']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState? Normal {
			get {
				const string __id = "NORMAL.Lcom/iab/omid/library/jalralia/adsession/video/PlayerState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
