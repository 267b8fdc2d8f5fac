/*
 * Lets managed code create, configure and read a Java ad-parameter object that lives in the Java
 * VM, together with its nested Java builder. Each managed instance holds a JNI handle to its Java
 * peer, and every call resolves its Java member through a static cache keyed by name and JNI type
 * signature. The builder setters forward to Java and wrap the returned builder so calls can be
 * chained, and Build hands back the finished parameter object. Static n_* callbacks let Java reach
 * managed overrides of the builder's virtual methods. The properties read and write the Java
 * object's fields directly, bypassing the builder.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvono.Ads.Unified.Mraid {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Java
	/// callable wrapper is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/mraid/UnifiedMraidNetworkParams", DoNotGenerateAcw=true)]
	public class UnifiedMraidNetworkParams : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class lookup and the method and field IDs resolved from the
		/// name-plus-signature strings used below; all instances share it, and a signature string
		/// that does not match the Java class fails only when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidNetworkParams", typeof (global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams));

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type, for internal callers that need the
		/// jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Routes the base Java.Lang.Object machinery through this class's member cache instead of
		/// the base class's cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding is rooted at; the runtime compares it with the instance's
		/// actual class when deciding how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the two must name the same class for dispatch
		/// checks to agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, for example from GetObject;
		/// transfer says whether this wrapper takes ownership of that reference or leaves it with
		/// the caller.
		/// </summary>
		protected UnifiedMraidNetworkParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The descriptor lists the twelve parameters in order: RestrictedData, four Strings, a
		/// long, three booleans and three ints, returning void; it must match a Java constructor
		/// exactly or the lookup fails at runtime.
		/// </summary>
		[Register (".ctor", "(Lcom/galvono/ads/RestrictedData;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JZZZIII)V", "")]
		public unsafe UnifiedMraidNetworkParams (global::Com.Galvono.Ads.IRestrictedData p0, string p1, string p2, string p3, string p4, long p5, bool p6, bool p7, bool p8, int p9, int p10, int p11)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java-side construction already bound this managed object
			// to a peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Strings become JNI local references before the try so the finally can free them; a
			// null string yields IntPtr.Zero, which Java receives as null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Argument slots follow the descriptor order exactly: index 5 carries the long, 6
				// to 8 the booleans and 9 to 11 the ints, so reordering either side passes
				// mismatched values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// p0 is typed as an interface, so it is cast to Java.Lang.Object to reach its
				// handle; an implementation that is not a Java.Lang.Object throws
				// InvalidCastException here, and null becomes a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				// Allocates the Java object for the runtime type of this instance and returns it
				// as a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvono/ads/RestrictedData;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JZZZIII)V", GetType (), __args);
				// The wrapper takes over the local reference and must hold a handle before
				// FinishCreateInstance runs, since that call uses this as the target object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object with the same argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvono/ads/RestrictedData;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JZZZIII)V", this, __args);
			} finally {
				// These local references are no longer needed once the constructor has returned,
				// and freeing them keeps the JNI local-reference table from filling up in
				// long-running code.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				if (p0 != null) {
					// Keeps p0's managed wrapper alive until after the Java call, so its handle
					// cannot be released by a collection while Java is still using the raw pointer
					// taken from it.
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Maps to the Java inner class named with the $Builder suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// A separate cache for the builder class; it hides the outer class's _members inside
			/// this nested type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java builder reference, for example one returned by a setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback delegate for build; it stays null until a managed subclass needs it
			/// registered with Java.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in Build's Register attribute, so the runtime calls it when a managed subclass
			/// overrides Build; the delegate is created once and reused on later calls.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java: finds the managed peer of the Java builder, calls the virtual
			/// Build so any managed override runs, and returns the result as a new local reference,
			/// or IntPtr.Zero for null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the calling Java frame
				// and must not be freed here.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Android.Runtime.IJavaObject __ret = __this.Build();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setAdUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAdUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setAdUrl_Ljava_lang_String_ == null)
					cb_setAdUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdUrl_Ljava_lang_String_);
				return cb_setAdUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Same pattern as n_Build for setAdUrl, with one string argument converted from the
			/// Java reference before the virtual call.
			/// </summary>
			static IntPtr n_SetAdUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string reference is read without taking ownership; Java frees it when the
				// native call returns.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetAdUrl (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setAdm_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAdm_Ljava_lang_String_Handler ()
			{
				if (cb_setAdm_Ljava_lang_String_ == null)
					cb_setAdm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdm_Ljava_lang_String_);
				return cb_setAdm_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setAdm; the returned builder is handed back to Java as a
			/// fresh local reference.
			/// </summary>
			static IntPtr n_SetAdm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetAdm (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setBaseUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBaseUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setBaseUrl_Ljava_lang_String_ == null)
					cb_setBaseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBaseUrl_Ljava_lang_String_);
				return cb_setBaseUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setBaseUrl; a Java null argument arrives as a null managed
			/// string.
			/// </summary>
			static IntPtr n_SetBaseUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetBaseUrl (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setCloseTime_I;
#pragma warning disable 0169
			static Delegate GetSetCloseTime_IHandler ()
			{
				if (cb_setCloseTime_I == null)
					cb_setCloseTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetCloseTime_I);
				return cb_setCloseTime_I;
			}

			/// <summary>
			/// Primitive arguments such as this int arrive by value, so there is nothing to convert
			/// or free.
			/// </summary>
			static IntPtr n_SetCloseTime_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetCloseTime (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setExpiryTime_J;
#pragma warning disable 0169
			static Delegate GetSetExpiryTime_JHandler ()
			{
				if (cb_setExpiryTime_J == null)
					cb_setExpiryTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetExpiryTime_J);
				return cb_setExpiryTime_J;
			}

			/// <summary>
			/// The long arrives as a 64-bit value matching the J in the signature.
			/// </summary>
			static IntPtr n_SetExpiryTime_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetExpiryTime (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setHeight_I;
#pragma warning disable 0169
			static Delegate GetSetHeight_IHandler ()
			{
				if (cb_setHeight_I == null)
					cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetHeight_I);
				return cb_setHeight_I;
			}

			/// <summary>
			/// Java-to-managed path for setHeight, using the same int callback shape as
			/// setCloseTime and setWidth.
			/// </summary>
			static IntPtr n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetHeight (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setIsTag_Z;
#pragma warning disable 0169
			static Delegate GetSetIsTag_ZHandler ()
			{
				if (cb_setIsTag_Z == null)
					cb_setIsTag_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetIsTag_Z);
				return cb_setIsTag_Z;
			}

			/// <summary>
			/// A JNI boolean is marshalled directly to bool for the virtual SetIsTag call.
			/// </summary>
			static IntPtr n_SetIsTag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetIsTag (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setPackageName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
			{
				if (cb_setPackageName_Ljava_lang_String_ == null)
					cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPackageName_Ljava_lang_String_);
				return cb_setPackageName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setPackageName; like the other string setters, it converts
			/// the argument and then calls the managed method.
			/// </summary>
			static IntPtr n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetPackageName (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setPreload_Z;
#pragma warning disable 0169
			static Delegate GetSetPreload_ZHandler ()
			{
				if (cb_setPreload_Z == null)
					cb_setPreload_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetPreload_Z);
				return cb_setPreload_Z;
			}

			/// <summary>
			/// Java-to-managed path for setPreload, using the same boolean callback shape as
			/// setIsTag.
			/// </summary>
			static IntPtr n_SetPreload_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetPreload (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setUseLayout_Z;
#pragma warning disable 0169
			static Delegate GetSetUseLayout_ZHandler ()
			{
				if (cb_setUseLayout_Z == null)
					cb_setUseLayout_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetUseLayout_Z);
				return cb_setUseLayout_Z;
			}

			/// <summary>
			/// Java-to-managed path for setUseLayout, using the same boolean callback shape.
			/// </summary>
			static IntPtr n_SetUseLayout_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetUseLayout (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate cb_setWidth_I;
#pragma warning disable 0169
			static Delegate GetSetWidth_IHandler ()
			{
				if (cb_setWidth_I == null)
					cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetWidth_I);
				return cb_setWidth_I;
			}

			/// <summary>
			/// Java-to-managed path for setWidth, using the same int callback shape.
			/// </summary>
			static IntPtr n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder __ret = __this.SetWidth (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Starts a new Java builder from a RestrictedData object; a null argument is passed to
			/// Java as null.
			/// </summary>
			[Register (".ctor", "(Lcom/galvono/ads/RestrictedData;)V", "")]
			public unsafe Builder (global::Com.Galvono.Ads.IRestrictedData p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java-side construction has already bound this object to a
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface is cast to Java.Lang.Object to reach its handle, so it must be
					// implemented by a Java.Lang.Object subclass.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The same three-step creation as the outer constructor: allocate, take
					// ownership of the handle, then run the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvono/ads/RestrictedData;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvono/ads/RestrictedData;)V", this, __args);
				} finally {
					if (p0 != null) {
						// Keeps the argument's wrapper, and so its handle, alive through the Java
						// constructor call.
						GC.KeepAlive (p0);
					}
				}
			}

			/// <summary>
			/// Starts a Java builder from an existing parameter object; whatever Java copies from
			/// it is decided on the Java side.
			/// </summary>
			[Register (".ctor", "(Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;)V", "")]
			public unsafe Builder (global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No cast is needed here because the parameter is already the concrete wrapper
					// type.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;)V", this, __args);
				} finally {
					if (p0 != null) {
						GC.KeepAlive (p0);
					}
				}
			}

			/// <summary>
			/// The third Register argument names GetBuildHandler, which links this method to
			/// n_Build when a subclass overrides it.
			/// </summary>
			[Register ("build", "()Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams Build ()
			{
				const string __id = "build.()Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;";
				try {
					// Passes null for the argument array because build takes no parameters; the
					// call is virtual, so Java-side overrides also run.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the existing managed wrapper when the Java object is
					// already mapped and otherwise creates one; it takes ownership of the local
					// reference, and a null result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Accepts null, which is forwarded to Java as a null string.
			/// </summary>
			[Register ("setAdUrl", "(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetAdUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetAdUrl (string? p0)
			{
				const string __id = "setAdUrl.(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The call returns whichever builder Java returns; if that is this same Java
					// object, the wrapping below gives back this managed instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed even when the Java call throws, so a failed setter does not leak a
					// local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same string-setter pattern as SetAdUrl, aimed at Java's setAdm.
			/// </summary>
			[Register ("setAdm", "(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetAdm_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetAdm (string? p0)
			{
				const string __id = "setAdm.(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same string-setter pattern, aimed at Java's setBaseUrl.
			/// </summary>
			[Register ("setBaseUrl", "(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetBaseUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetBaseUrl (string? p0)
			{
				const string __id = "setBaseUrl.(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// An int is passed by value, so no local reference is created and the finally block
			/// has nothing to release.
			/// </summary>
			[Register ("setCloseTime", "(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetCloseTime_IHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetCloseTime (int p0)
			{
				const string __id = "setCloseTime.(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The J in the signature means the Java parameter is a 64-bit long, matching C# long
			/// with no conversion.
			/// </summary>
			[Register ("setExpiryTime", "(J)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetExpiryTime_JHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetExpiryTime (long p0)
			{
				const string __id = "setExpiryTime.(J)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same int pattern as SetCloseTime, aimed at Java's setHeight.
			/// </summary>
			[Register ("setHeight", "(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetHeight_IHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetHeight (int p0)
			{
				const string __id = "setHeight.(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Z in the signature is a JNI boolean, and the C# bool is converted by
			/// JniArgumentValue.
			/// </summary>
			[Register ("setIsTag", "(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetIsTag_ZHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetIsTag (bool p0)
			{
				const string __id = "setIsTag.(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same string-setter pattern, aimed at Java's setPackageName.
			/// </summary>
			[Register ("setPackageName", "(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetPackageName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetPackageName (string? p0)
			{
				const string __id = "setPackageName.(Ljava/lang/String;)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same boolean pattern as SetIsTag, aimed at Java's setPreload.
			/// </summary>
			[Register ("setPreload", "(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetPreload_ZHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetPreload (bool p0)
			{
				const string __id = "setPreload.(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same boolean pattern, aimed at Java's setUseLayout.
			/// </summary>
			[Register ("setUseLayout", "(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetUseLayout_ZHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetUseLayout (bool p0)
			{
				const string __id = "setUseLayout.(Z)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same int pattern, aimed at Java's setWidth.
			/// </summary>
			[Register ("setWidth", "(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;", "GetSetWidth_IHandler")]
			public virtual unsafe global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder SetWidth (int p0)
			{
				const string __id = "setWidth.(I)Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Reads and writes the Java field directly through JNI, bypassing the builder; JNI field
		/// access does not apply Java access checks.
		/// </summary>
		[Register ("adUrl")]
		public string? AdUrl {
			get {
				const string __id = "adUrl.Ljava/lang/String;";

				// The field value comes back as a local reference, which GetString converts and
				// then frees because ownership is transferred; a null field gives null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "adUrl.Ljava/lang/String;";
				// A null value stores a Java null into the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the string, so this temporary local
					// reference can be freed after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java adm string field, following the same read and write pattern as
		/// AdUrl.
		/// </summary>
		[Register ("adm")]
		public string? Adm {
			get {
				const string __id = "adm.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "adm.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java baseUrl string field, with the same reference handling as
		/// AdUrl.
		/// </summary>
		[Register ("baseUrl")]
		public string? BaseUrl {
			get {
				const string __id = "baseUrl.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "baseUrl.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// An int field is read and written by value, so no references are involved.
		/// </summary>
		[Register ("closeTime")]
		public int CloseTime {
			get {
				const string __id = "closeTime.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "closeTime.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// A long field, accessed with the 64-bit getter to match the J type.
		/// </summary>
		[Register ("expiryTime")]
		public long ExpiryTime {
			get {
				const string __id = "expiryTime.J";

				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "expiryTime.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct int field access, the same as CloseTime.
		/// </summary>
		[Register ("height")]
		public int Height {
			get {
				const string __id = "height.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "height.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// A boolean field, accessed with the Z type code.
		/// </summary>
		[Register ("isTag")]
		public bool IsTag {
			get {
				const string __id = "isTag.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isTag.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct access to the Java packageName string field, with the same reference handling as
		/// AdUrl.
		/// </summary>
		[Register ("packageName")]
		public string? PackageName {
			get {
				const string __id = "packageName.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "packageName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct boolean field access, the same as IsTag.
		/// </summary>
		[Register ("preload")]
		public bool Preload {
			get {
				const string __id = "preload.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "preload.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// An object field typed as the RestrictedData interface on both sides.
		/// </summary>
		[Register ("restrictedData")]
		public global::Com.Galvono.Ads.IRestrictedData? RestrictedData {
			get {
				const string __id = "restrictedData.Lcom/galvono/ads/RestrictedData;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The local reference is wrapped as a managed object exposed through the
				// interface, and ownership passes to GetObject; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "restrictedData.Lcom/galvono/ads/RestrictedData;";

				// ToLocalJniHandle creates a new local reference for the value, or IntPtr.Zero for
				// null; the field keeps its own reference, so this one is deleted after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct boolean field access, the same as IsTag.
		/// </summary>
		[Register ("useLayout")]
		public bool UseLayout {
			get {
				const string __id = "useLayout.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "useLayout.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct int field access, the same as Height.
		/// </summary>
		[Register ("width")]
		public int Width {
			get {
				const string __id = "width.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "width.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
