using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='InteractionType']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/video/InteractionType", DoNotGenerateAcw=true)]
	public sealed class InteractionType : global::Java.Lang.Enum {

		/// <summary>
		/// One shared member cache per Java class; every JNI call in this type resolves its method
		/// and field IDs through it by the "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/video/InteractionType", typeof (InteractionType));

		/// <summary>
		/// Hides the base class_ref so that lookups by this type resolve to the enum's own Java
		/// class and not to java.lang.Enum.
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
		/// The runtime compares this class against the Java object's class to decide whether
		/// virtual calls can go through the binding directly.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds these peers from an existing Java reference; transfer says
		/// whether this wrapper takes over the reference or copies it.
		/// </summary>
		internal InteractionType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns an enumeration containing the constants of this enum type, in the order they are declared.</para>
		/// </summary>
		/// <returns>an array containing the constants of this enum type, in the order they are declared</returns>
		/// <java-name>values</java-name>
		[Register ("values", "()[Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType[] Values ()
		{
			// The returned local reference is handed to GetArray with TransferLocalRef, which
			// releases it after the elements are wrapped.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;", null);
			return (Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType));
		}

		/// <summary>
		/// <para>Returns the enum constant of this type with the specified name. The string must match <i>exactly</i> an identifier used to declare an enum constant in this type. (Extraneous/missing whitespace characters are not permitted.)</para>
		/// </summary>
		/// <returns>the enum constant with the specified name</returns>
		/// <param name="name">the name of the enum constant to be returned.</param>
		/// <java-name>valueOf</java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;", "")]
		public static unsafe Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType? ValueOf (string name)
		{
			// The Java string is a local reference that must be freed in the finally block, or
			// repeated calls during one JNI frame pile up local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Stackalloc keeps the argument block off the managed heap; it lives only until
				// this method returns, which outlasts the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A name that matches no constant makes Java throw IllegalArgumentException, which
				// surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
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
			// Nonvirtual invocation calls Enum.toString directly, so a Java subclass override is
			// not dispatched through this path.
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='InteractionType']/field[@name='CLICK']"
		[Register ("CLICK")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType? Click {
			get {
				// The key is the field name followed by its JNI type signature; both must match
				// the Java declaration exactly or the field lookup fails.
				const string __id = "CLICK.Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;";

				// Each read fetches the static field again through JNI; GetObject maps the same
				// Java constant back to its existing managed peer when one is registered.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession.video']/class[@name='InteractionType']/field[@name='INVITATION_ACCEPTED']"
		[Register ("INVITATION_ACCEPTED")]
		public static Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType? InvitationAccepted {
			get {
				const string __id = "INVITATION_ACCEPTED.Lcom/iab/omid/library/jalralia/adsession/video/InteractionType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Jalralia.Adsession.Video.InteractionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
