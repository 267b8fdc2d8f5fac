/*
 * Makes Java types of the ub package usable from managed code over JNI. UbCache is a concrete
 * wrapper: its constructor creates a Java instance around an AdCache, and Put and Get each make
 * one Java call, Put turning an AdMarkup into a UbId and Get taking a UbId back to an AdMarkup.
 * UbId and UbId.Builder are abstract and work in both directions: managed subclasses receive Java
 * calls through the cached handler delegates and n_ methods, while UbIdInvoker and BuilderInvoker
 * forward managed calls on Java-created instances to Java. UbAdCache, a Java annotation, appears
 * as an attribute and as an interface that IUbAdCacheInvoker wraps.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.UB {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralvato.sdk.ub']/annotation[@name='UbAdCache']"
	[global::Android.Runtime.Annotation ("com.ralvato.sdk.ub.UbAdCache")]
	public class UbAdCacheAttribute : global::System.Attribute {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbCache']"
	[Register ("com/ralvato/sdk/ub/UbCache", DoNotGenerateAcw=true)]
	public sealed class UbCache : Java.Lang.Object {
		internal			static IntPtr class_ref {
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

		
		/// <summary>
		/// Binds UbCache to its Java class. Constructor and method calls pass
		/// name-plus-JNI-signature strings to this table, and those strings must match the Java
		/// declarations exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbCache", typeof (UbCache));

		internal UbCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbCache']/constructor[@name='UbCache' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.ad.AdCache']]"
		[Register (".ctor", "(Lcom/ralvato/sdk/ad/AdCache;)V", "")]
		public unsafe UbCache (global::Com.Ralvato.Sdk.AD.AdCache adCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object first and is now
			// activating this managed peer. Returning early then avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null adCache reaches the Java constructor as a null reference instead of
				// failing here.
				__args [0] = new JniArgumentValue ((adCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adCache).Handle);
				// Creation happens in two steps. StartCreateInstance yields the new Java object
				// for this runtime type and signature, and SetHandle binds it to this peer. Only
				// then does FinishCreateInstance, which is given this, complete construction, so
				// these three calls must keep their order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/ralvato/sdk/ad/AdCache;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ralvato/sdk/ad/AdCache;)V", this, __args);
			} finally {
				// __args holds only the raw handle, so KeepAlive stops the adCache wrapper, and
				// with it that handle, from being collected until the Java call has returned.
				global::System.GC.KeepAlive (adCache);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.ub.UbId']]"
		[Register ("get", "(Lcom/ralvato/sdk/ub/UbId;)Lcom/ralvato/sdk/ub/AdMarkup;", "")]
		public unsafe global::Com.Ralvato.Sdk.UB.AdMarkup Get (global::Com.Ralvato.Sdk.UB.UbId ubId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ubId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ubId).Handle);
				// The nonvirtual invocation runs exactly UbCache.get, with no dispatch to an
				// overriding Java subclass. When Java returns null, GetObject receives a zero
				// handle and returns null, so callers must be ready for a null AdMarkup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(Lcom/ralvato/sdk/ub/UbId;)Lcom/ralvato/sdk/ub/AdMarkup;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ubId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbCache']/method[@name='put' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.ub.AdMarkup']]"
		[Register ("put", "(Lcom/ralvato/sdk/ub/AdMarkup;)Lcom/ralvato/sdk/ub/UbId;", "")]
		public unsafe global::Com.Ralvato.Sdk.UB.UbId Put (global::Com.Ralvato.Sdk.UB.AdMarkup adMarkup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adMarkup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adMarkup).Handle);
				// Same call shape as Get: a null adMarkup reaches Java as null, and a null Java
				// result comes back as a null UbId.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("put.(Lcom/ralvato/sdk/ub/AdMarkup;)Lcom/ralvato/sdk/ub/UbId;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (adMarkup);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralvato.sdk.ub']/interface[@name='UbAdCache']"
	[Register ("com/ralvato/sdk/ub/UbAdCache", DoNotGenerateAcw=true)]
	internal class IUbAdCacheInvoker : global::Java.Lang.Object, IUbAdCache {

		/// <summary>
		/// The UbAdCache interface class, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The wrapped object's runtime class from class_ref, which is also the class the
			// method IDs below are looked up on.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbAdCache", typeof (IUbAdCacheInvoker));

		public static IUbAdCache GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUbAdCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked inside the base constructor call, so a Java object that is not a UbAdCache
			// is rejected with an InvalidCastException naming its real class before any wrapper
			// exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.ub.UbAdCache"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class global reference; zeroing it afterwards turns a second Dispose
			// into a no-op for this field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUbAdCacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local reference is promoted to a global one so that it stays valid across
			// JNI calls, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request by the getter below and then reused, so every later request
		/// returns the same delegate instance.
		/// </summary>
		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation. The reference to the Java
		/// object belongs to the caller, hence DoNotTransfer. The managed AnnotationType result
		/// goes back to Java as a new local reference, or zero for a null result.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<global::Com.Ralvato.Sdk.UB.IUbAdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and looked up on first call against class_ref, which
		/// Dispose clears; the lookup therefore needs a wrapper that has not been disposed.
		/// </summary>
		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// CallObjectMethod dispatches virtually on the Java object, and TransferLocalRef lets
			// GetObject take over the returned class reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Ralvato.Sdk.UB.IUbAdCache __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.IUbAdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_obj maps to a null obj, which is passed on to the managed Equals.
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// JValue wraps obj's handle for the Java equals call, giving a null reference when obj
			// is null.
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::Com.Ralvato.Sdk.UB.IUbAdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string becomes a new Java string reference that is returned to the Java
			// caller.
			return JNIEnv.NewString (GetObject<global::Com.Ralvato.Sdk.UB.IUbAdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed one and releases the local
			// reference; a null Java result gives null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']"
	[Register ("com/ralvato/sdk/ub/UbId", DoNotGenerateAcw=true)]
	public abstract class UbId : Java.Lang.Object {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbId", typeof (UbId));

		internal			static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; UbIdInvoker's constructor goes through here.
		/// </summary>
		protected UbId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_adSpaceId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AdSpaceId names this getter, so the runtime uses the delegate
		/// it returns when Java calls adSpaceId() on an object implemented by a managed subclass.
		/// </summary>
		static Delegate GetAdSpaceIdHandler ()
		{
			if (cb_adSpaceId == null)
				cb_adSpaceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AdSpaceId);
			return cb_adSpaceId;
		}

		/// <summary>
		/// Finds the managed peer without taking over the caller's reference, calls its AdSpaceId
		/// override and returns the result as a new Java string. A null result becomes a null Java
		/// reference.
		/// </summary>
		static IntPtr n_AdSpaceId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<global::Com.Ralvato.Sdk.UB.UbId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdSpaceId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='adSpaceId' and count(parameter)=0]"
		[Register ("adSpaceId", "()Ljava/lang/String;", "GetAdSpaceIdHandler")]
		public abstract string AdSpaceId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/ralvato/sdk/ub/UbId$Builder;", "")]
		public static unsafe global::Com.Ralvato.Sdk.UB.UbId.Builder InvokeBuilder ()
		{
			// Calls Java's static builder(). Because Builder is abstract, the returned object is
			// wrapped through BuilderInvoker unless a managed peer for it already exists.
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/ralvato/sdk/ub/UbId$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId;", "")]
		public static unsafe global::Com.Ralvato.Sdk.UB.UbId Create (string adSpaceId, string id)
		{
			IntPtr native_adSpaceId = JNIEnv.NewString (adSpaceId);
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slot order must follow the Java signature, with slot 0 for adSpaceId and
				// slot 1 for id. Swapping the slots would still pass JNI type checks, since both
				// are strings, but would swap the values; the finally block frees both local
				// references.
				__args [0] = new JniArgumentValue (native_adSpaceId);
				__args [1] = new JniArgumentValue (native_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_adSpaceId);
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate cb_sessionId;
#pragma warning disable 0169
		static Delegate GetSessionIdHandler ()
		{
			if (cb_sessionId == null)
				cb_sessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SessionId);
			return cb_sessionId;
		}

		static IntPtr n_SessionId (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_AdSpaceId, but for the SessionId override.
			return JNIEnv.NewString (GetObject<global::Com.Ralvato.Sdk.UB.UbId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SessionId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='sessionId' and count(parameter)=0]"
		[Register ("sessionId", "()Ljava/lang/String;", "GetSessionIdHandler")]
		public abstract string SessionId ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']"
		[Register ("com/ralvato/sdk/ub/UbId$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : Java.Lang.Object {

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			
			/// <summary>
			/// Member table for the Java class UbId$Builder, kept apart from the outer UbId table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbId$Builder", typeof (Builder));

			internal			static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/constructor[@name='UbId.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as in UbCache: a handle already set by Java-side activation
				// means no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_adSpaceId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAdSpaceId_Ljava_lang_String_Handler ()
			{
				if (cb_adSpaceId_Ljava_lang_String_ == null)
					cb_adSpaceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AdSpaceId_Ljava_lang_String_);
				return cb_adSpaceId_Ljava_lang_String_;
			}

			static IntPtr n_AdSpaceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java still owns native_p0, so it is read with DoNotTransfer into a managed
				// string. The builder returned by the managed override goes back as a new local
				// reference, which lets Java-side chains such as
				// builder().adSpaceId(..).sessionId(..) continue.
				global::Com.Ralvato.Sdk.UB.UbId.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdSpaceId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='adSpaceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("adSpaceId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", "GetAdSpaceId_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.UbId.Builder AdSpaceId (string p0);

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// The built UbId goes back to Java as a new local reference, or as zero when the
				// override returns null.
				return JNIEnv.ToLocalJniHandle (GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ralvato/sdk/ub/UbId;", "GetBuildHandler")]
			public abstract global::Com.Ralvato.Sdk.UB.UbId Build ();

			static Delegate cb_sessionId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSessionId_Ljava_lang_String_Handler ()
			{
				if (cb_sessionId_Ljava_lang_String_ == null)
					cb_sessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SessionId_Ljava_lang_String_);
				return cb_sessionId_Ljava_lang_String_;
			}

			static IntPtr n_SessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ralvato.Sdk.UB.UbId.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SessionId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='sessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("sessionId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", "GetSessionId_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.UbId.Builder SessionId (string p0);

		}

		[global::Android.Runtime.Register ("com/ralvato/sdk/ub/UbId$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : Builder {

			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// BuilderInvoker has its own member table, keyed to its own type but bound to the same
			/// Java class; the overrides below use it to call Java.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbId$Builder", typeof (BuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='adSpaceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("adSpaceId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", "GetAdSpaceId_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.UbId.Builder AdSpaceId (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractObjectMethod dispatches virtually, so the call reaches
					// whichever Java class implements the builder, unlike the nonvirtual calls in
					// UbCache.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("adSpaceId.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/ralvato/sdk/ub/UbId;", "GetBuildHandler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.UbId Build ()
			{
				// The UbId result is wrapped through UbIdInvoker, since UbId is abstract.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/ralvato/sdk/ub/UbId;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId.Builder']/method[@name='sessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("sessionId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", "GetSessionId_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.UbId.Builder SessionId (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sessionId.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.UbId.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}

	[global::Android.Runtime.Register ("com/ralvato/sdk/ub/UbId", DoNotGenerateAcw=true)]
	internal class UbIdInvoker : UbId {

		public UbIdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member table for UbIdInvoker, bound to the Java UbId class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/UbId", typeof (UbIdInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='adSpaceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("adSpaceId", "()Ljava/lang/String;", "GetAdSpaceIdHandler")]
		public override unsafe string AdSpaceId ()
		{
			// A virtual Java call: GetString copies the returned string and frees its local
			// reference, returning null when Java returns null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("adSpaceId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='UbId']/method[@name='sessionId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sessionId", "()Ljava/lang/String;", "GetSessionIdHandler")]
		public override unsafe string SessionId ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("sessionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
