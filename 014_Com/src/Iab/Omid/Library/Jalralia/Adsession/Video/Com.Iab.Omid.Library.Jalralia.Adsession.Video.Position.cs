using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='Position']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/video/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Enum {

		/// <summary>
		/// Shared member cache for the Position enum; all lookups below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/video/Position", typeof (Position));

		/// <summary>
		/// Shadows the base class_ref so class lookups resolve to Position itself.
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
		/// Lets the runtime detect a Java subclass and switch to virtual dispatch when needed.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reserved for the runtime to wrap an existing Java reference.
		/// </summary>
		internal Position (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns an enumeration containing the constants of this enum type, in the order they are declared.</para>
		/// </summary>
		/// <returns>an array containing the constants of this enum type, in the order they are declared</returns>
		/// <java-name>values</java-name>
		[Register ("values", "()[Lcom/iab/omid/library/jalralia/adsession/video/Position;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position[] Values ()
		{
			// The array reference is local and is consumed by GetArray through TransferLocalRef.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/jalralia/adsession/video/Position;", null);
			return (Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position));
		}

		/// <summary>
		/// <para>Returns the enum constant of this type with the specified name. The string must match <i>exactly</i> an identifier used to declare an enum constant in this type. (Extraneous/missing whitespace characters are not permitted.)</para>
		/// </summary>
		/// <returns>the enum constant with the specified name</returns>
		/// <param name="name">the name of the enum constant to be returned.</param>
		/// <java-name>valueOf</java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/Position;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? ValueOf (string name)
		{
			// The name must equal a declared constant exactly, for example "PREROLL", with no
			// extra whitespace and matching case.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/Position;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference even if the Java call throws.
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
			// Nonvirtual call to toString on the Java peer behind this wrapper.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='Position']/field[@name='MIDROLL']"
		[Register ("MIDROLL")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? Midroll {
			get {
				// Key is the constant name plus its JNI type signature; it must stay in sync with
				// the Java field.
				const string __id = "MIDROLL.Lcom/iab/omid/library/jalralia/adsession/video/Position;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='Position']/field[@name='POSTROLL']"
		[Register ("POSTROLL")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? Postroll {
			get {
				const string __id = "POSTROLL.Lcom/iab/omid/library/jalralia/adsession/video/Position;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='Position']/field[@name='PREROLL']"
		[Register ("PREROLL")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? Preroll {
			get {
				const string __id = "PREROLL.Lcom/iab/omid/library/jalralia/adsession/video/Position;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='Position']/field[@name='STANDALONE']"
		[Register ("STANDALONE")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position? Standalone {
			get {
				const string __id = "STANDALONE.Lcom/iab/omid/library/jalralia/adsession/video/Position;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
