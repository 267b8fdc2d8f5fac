/*
 * Binds a Java privacy-settings class. The instance properties read and write Java fields
 * directly: three consent fields held as nullable Java Boolean objects, and a primitive age flag.
 * Instances come from the four-argument constructor or from the static CurrentPrivacy. A separate
 * group of static setters takes plain bools and calls Java class methods rather than touching any
 * instance. IsConsent is virtual, and its handler getter and n_ callback let a managed subclass
 * answer Java callers.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.MY.Target.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']"
	[global::Android.Runtime.Register ("com/my/target/common/DorriZoPrivacy", DoNotGenerateAcw=true)]
	public class DorriZoPrivacy : global::Java.Lang.Object {
		/// <summary>
		/// One member cache per Java class. The property and method strings below resolve against
		/// it, so each must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/my/target/common/DorriZoPrivacy", typeof (DorriZoPrivacy));

		[global::Android.Runtime.Register ("ccpaUserConsent")]
		public global::Java.Lang.Boolean CcpaUserConsent {
			get {
				// Reads the object field as a local reference and wraps it with ownership; a null
				// field gives a zero handle and so null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (_members.InstanceFields.GetObjectValue ("ccpaUserConsent.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value is stored into the field and then
				// deleted in the finally. Null stores a Java null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ccpaUserConsent.Ljava/lang/Boolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("iabUserConsent")]
		public global::Java.Lang.Boolean IabUserConsent {
			get {
				// Same wrapped read as the other Boolean fields, for iabUserConsent.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (_members.InstanceFields.GetObjectValue ("iabUserConsent.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference store as the other Boolean fields; the Java field keeps its
				// own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iabUserConsent.Ljava/lang/Boolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("userAgeRestricted")]
		public bool UserAgeRestricted {
			get {
				// A primitive Z field, so it is read directly as a bool with no wrapper and no
				// reference to release.
				return _members.InstanceFields.GetBooleanValue ("userAgeRestricted.Z", this);
			}
			set {
				// Stores the bool straight into the Java field.
				_members.InstanceFields.SetValue ("userAgeRestricted.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("userConsent")]
		public global::Java.Lang.Boolean UserConsent {
			get {
				// Wrapped read of userConsent; null comes back as null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (_members.InstanceFields.GetObjectValue ("userConsent.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local reference, stored and then deleted.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("userConsent.Ljava/lang/Boolean;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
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

		protected DorriZoPrivacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/constructor[@name='DorriZoPrivacy' and count(parameter)=4 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Z)V", "")]
		public unsafe DorriZoPrivacy (global::Java.Lang.Boolean userConsent, global::Java.Lang.Boolean ccpaUserConsent, global::Java.Lang.Boolean iabUserConsent, bool userAgeRestricted) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this wrapper is only
			// being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each Boolean argument that is null goes to Java as a null reference. For
				// example, (null, true, null, false) sets only the second reference. The last
				// argument is a primitive Z.
				__args [0] = new JniArgumentValue ((userConsent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userConsent).Handle);
				__args [1] = new JniArgumentValue ((ccpaUserConsent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ccpaUserConsent).Handle);
				__args [2] = new JniArgumentValue ((iabUserConsent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iabUserConsent).Handle);
				__args [3] = new JniArgumentValue (userAgeRestricted);
				// The handle is set before FinishCreateInstance runs the four-argument Java
				// constructor, so callbacks during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Z)V", this, __args);
			} finally {
				// Keeps the three Boolean wrappers alive until the Java constructor returns; the
				// plain bool needs no such guard.
				GC.KeepAlive (userConsent);
				GC.KeepAlive (ccpaUserConsent);
				GC.KeepAlive (iabUserConsent);
			}
		}

		/// <summary>
		/// Cached delegate for the isConsent callback. It stays null until first requested.
		/// </summary>
		static Delegate cb_isConsent;
#pragma warning disable 0169
		static Delegate GetIsConsentHandler ()
		{
			if (cb_isConsent == null)
				cb_isConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConsent);
			return cb_isConsent;
		}

		/// <summary>
		/// Entered from Java. The receiver is wrapped without ownership, and the property read
		/// dispatches to a managed override when there is one.
		/// </summary>
		static bool n_IsConsent (IntPtr jnienv, IntPtr native__this)
		{
			Com.MY.Target.Common.DorriZoPrivacy __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoPrivacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConsent;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsConsent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='isConsent' and count(parameter)=0]"
			[Register ("isConsent", "()Z", "GetIsConsentHandler")]
			get {
				// Calls the Java isConsent method on this object by name and ()Z signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConsent.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='currentPrivacy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentPrivacy", "()Lcom/my/target/common/DorriZoPrivacy;", "")]
		public static unsafe global::Com.MY.Target.Common.DorriZoPrivacy CurrentPrivacy ()
		{
			// Static call with no arguments. The returned local reference is wrapped with
			// ownership, and a null Java result gives null.
			return global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoPrivacy> (_members.StaticMethods.InvokeObjectMethod ("currentPrivacy.()Lcom/my/target/common/DorriZoPrivacy;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='setCcpaUserConsent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCcpaUserConsent", "(Z)V", "")]
		public static unsafe void SetCcpaUserConsent (bool ccpaUserConsent)
		{
			// Unlike the instance properties, these static setters take a primitive bool, so no
			// null value can be passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ccpaUserConsent);
			_members.StaticMethods.InvokeVoidMethod ("setCcpaUserConsent.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='setIabUserConsent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIabUserConsent", "(Z)V", "")]
		public static unsafe void SetIabUserConsent (bool useIABUserConsentConsent)
		{
			// Passes the bool to the static Java setIabUserConsent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useIABUserConsentConsent);
			_members.StaticMethods.InvokeVoidMethod ("setIabUserConsent.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='setUserAgeRestricted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUserAgeRestricted", "(Z)V", "")]
		public static unsafe void SetUserAgeRestricted (bool userAgeRestricted)
		{
			// Passes the bool to the static Java setUserAgeRestricted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userAgeRestricted);
			_members.StaticMethods.InvokeVoidMethod ("setUserAgeRestricted.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoPrivacy']/method[@name='setUserConsent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUserConsent", "(Z)V", "")]
		public static unsafe void SetUserConsent (bool userConsent)
		{
			// Passes the bool to the static Java setUserConsent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userConsent);
			_members.StaticMethods.InvokeVoidMethod ("setUserConsent.(Z)V", __args);
		}

	}
}
