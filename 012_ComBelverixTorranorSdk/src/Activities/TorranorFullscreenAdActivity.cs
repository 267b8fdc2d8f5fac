/*
 * Exposes a Java full-screen ad activity to managed code by routing every property and method
 * through JNI on one shared member table, `_members`, keyed by the Java class name. Each
 * overridable Java method has three parts: a managed virtual member that calls into Java, a cached
 * delegate, and a static `n_` entry point that Java calls when a managed subclass overrides that
 * method. The nested listener types carry the activity-destroyed callback in both directions. The
 * invoker wraps a Java listener for managed callers, while the implementor forwards Java callbacks
 * to a managed `EventHandler`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Activities {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity", DoNotGenerateAcw=true)]
	public class TorranorFullscreenAdActivity : global::Android.App.Activity {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/field[@name='EXTRA_KEY_SPOT_ID']"
		[Register ("EXTRA_KEY_SPOT_ID")]
		public const string ExtraKeySpotId = (string) "spotId";

		/// <summary>
		/// Method and field lookups are resolved and cached against the Java class named here, so
		/// every wrapper call in this class goes through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity", typeof (TorranorFullscreenAdActivity));

		/// <summary>
		/// JNI handle of the Java class, taken from the shared member table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base `Activity` infrastructure invoke members
		/// against this Java class instead of the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type below let the runtime tell when an instance belongs to
		/// a managed subclass of this wrapper rather than to the wrapper itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected TorranorFullscreenAdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TorranorFullscreenAdActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				{
					var __id = "()V";
					// Passing the runtime type means a managed subclass gets an instance of its
					// own Java class, not of the base activity class.
					o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle has to be bound before `FinishCreateInstance` runs the Java
					// constructor, so that any callback made during construction can find this
					// managed object. The local reference is handed to the wrapper.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				}
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='isCloseButtonDisplay' and count(parameter)=0]"
		public virtual unsafe bool IsCloseButtonDisplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='isCloseButtonDisplay' and count(parameter)=0]"
			[Register ("isCloseButtonDisplay", "()Z", "GetIsCloseButtonDisplayHandler")]
			get {
				// The call is dispatched virtually, so an override in the Java class is honoured.
				// Java's `boolean` comes back as a C# `bool`.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCloseButtonDisplay.()Z", this, null);
			}
		}

		/// <summary>
		/// Created lazily on the first request and reused for every later registration of this
		/// method.
		/// </summary>
		static Delegate cb_isCloseButtonDisplay;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the `Register` attribute on the getter, and used only when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetIsCloseButtonDisplayHandler ()
		{
			if (cb_isCloseButtonDisplay == null)
				cb_isCloseButtonDisplay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCloseButtonDisplay);
			return cb_isCloseButtonDisplay;
		}

		/// <summary>
		/// Java calls this when it invokes the overridden method. It finds the managed peer of
		/// `native__this` without taking ownership of the reference, then reads the property, so
		/// the managed override runs.
		/// </summary>
		static bool n_IsCloseButtonDisplay (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsCloseButtonDisplay;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='getLayout' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.ViewGroup Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()Landroid/view/ViewGroup;", "GetGetLayoutHandler")]
			get {
				// The local reference returned by Java is transferred to the `ViewGroup` wrapper,
				// which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayout.()Landroid/view/ViewGroup;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayout);
			return cb_getLayout;
		}

		static IntPtr n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			// The managed result is converted into a fresh local JNI reference, because a Java
			// caller expects a reference it can use directly.
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Layout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// This entry point lets a Java-side call to `destroy()` reach a managed override of
		/// `Destroy`.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='dismissAd' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("dismissAd", "(Z)V", "GetDismissAd_ZHandler")]
		public virtual unsafe void DismissAd (bool p0)
		{
			// Argument storage lives on the stack for this call only, with one slot that holds the
			// `bool` as a Java `boolean`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dismissAd.(Z)V", this, __args);
		}

		static Delegate cb_dismissAd_Z;
#pragma warning disable 0169
		static Delegate GetDismissAd_ZHandler ()
		{
			if (cb_dismissAd_Z == null)
				cb_dismissAd_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DismissAd_Z);
			return cb_dismissAd_Z;
		}

		static void n_DismissAd_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DismissAd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			// Dispatched virtually, so an override in the Java class decides what happens.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.()V", this, null);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer and calls `OnPause`, so a managed override of this method
			// receives the Java lifecycle call.
			global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.()V", this, null);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as `n_OnPause`: the peer is resolved without ownership and `OnResume` runs
			// on it.
			global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='setActivityOrientation' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.belverix.torranor.sdk.config.enums.Orientation']]"
		[Register ("setActivityOrientation", "(ZLcom/belverix/torranor/sdk/config/enums/Orientation;)V", "GetSetActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_Handler")]
		public virtual unsafe void SetActivityOrientation (bool p0, global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null `p1` is sent as a zero handle, which Java receives as `null`. Otherwise
				// the enum wrapper's existing handle is passed through.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActivityOrientation.(ZLcom/belverix/torranor/sdk/config/enums/Orientation;)V", this, __args);
			} finally {
				// Keeps `p1` reachable until the Java call returns, so its handle cannot be
				// collected or released while Java is still using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_;
#pragma warning disable 0169
		static Delegate GetSetActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_Handler ()
		{
			if (cb_setActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_ == null)
				cb_setActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_);
			return cb_setActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_;
		}

		static void n_SetActivityOrientation_ZLcom_belverix_torranor_sdk_config_enums_Orientation_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity __this = global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming handle into its managed enum wrapper without taking ownership,
			// because the reference belongs to the Java caller.
			global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation p1 = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Config.Enums.Orientation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetActivityOrientation (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='showCloseButton' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showCloseButton", "(Z)V", "GetShowCloseButton_ZHandler")]
		public virtual unsafe void ShowCloseButton (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showCloseButton.(Z)V", this, __args);
		}

		static Delegate cb_showCloseButton_Z;
#pragma warning disable 0169
		static Delegate GetShowCloseButton_ZHandler ()
		{
			if (cb_showCloseButton_Z == null)
				cb_showCloseButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShowCloseButton_Z);
			return cb_showCloseButton_Z;
		}

		static void n_ShowCloseButton_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The `bool` arrives already converted from Java's `boolean` and is passed straight to
			// the managed method.
			global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowCloseButton (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/method[@name='wasDismissedByUser' and count(parameter)=0]"
		[Register ("wasDismissedByUser", "()Z", "GetWasDismissedByUserHandler")]
		public virtual unsafe bool WasDismissedByUser ()
		{
			// Whatever the Java implementation reports is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasDismissedByUser.()Z", this, null);
		}

		static Delegate cb_wasDismissedByUser;
#pragma warning disable 0169
		static Delegate GetWasDismissedByUserHandler ()
		{
			if (cb_wasDismissedByUser == null)
				cb_wasDismissedByUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasDismissedByUser);
			return cb_wasDismissedByUser;
		}

		static bool n_WasDismissedByUser (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java reach a managed override of `WasDismissedByUser`, passing its result back
			// as a Java `boolean`.
			return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WasDismissedByUser ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorFullscreenAdActivity.OnTorranorFullscreenAdDestroyListener']"
		[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity$OnTorranorFullscreenAdDestroyListener", DoNotGenerateAcw=true)]
		internal class IOnTorranorFullscreenAdDestroyListenerInvoker : global::Java.Lang.Object, IOnTorranorFullscreenAdDestroyListener {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped listener. It is per
			/// instance because different implementations of the interface have different classes.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the runtime class of the wrapped object, not the interface, so method
				// lookups resolve against the real implementation.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to turn a raw Java handle into the listener interface, reusing
			/// an existing managed peer where one is registered.
			/// </summary>
			public static IOnTorranorFullscreenAdDestroyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity.IOnTorranorFullscreenAdDestroyListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that does not implement the
			/// listener interface is rejected with an `InvalidCastException` before any wrapper
			/// state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belverix.torranor.sdk.activities.TorranorFullscreenAdActivity.OnTorranorFullscreenAdDestroyListener"));
				return handle;
			}

			/// <summary>
			/// The global reference is deleted at most once. Zeroing the field makes a second
			/// `Dispose` skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnTorranorFullscreenAdDestroyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference, which is promoted to a global one so
				// it survives this call, then freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_;
#pragma warning disable 0169
			static Delegate GetOnActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_Handler ()
			{
				if (cb_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_ == null)
					cb_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_);
				return cb_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_;
			}

			/// <summary>
			/// Java calls this when a managed implementation of the listener is notified. Both the
			/// listener and the activity are resolved as managed peers without taking ownership.
			/// </summary>
			static void n_OnActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity.IOnTorranorFullscreenAdDestroyListener __this = global::Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity.IOnTorranorFullscreenAdDestroyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0 = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityDestroyed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance on first use, because it is looked up on this
			/// instance's own `class_ref`.
			/// </summary>
			IntPtr id_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorFullscreenAdActivity.OnTorranorFullscreenAdDestroyListener']/method[@name='onActivityDestroyed' and count(parameter)=1 and parameter[1][@type='com.belverix.torranor.sdk.activities.TorranorFullscreenAdActivity']]"
			[Register ("onActivityDestroyed", "(Lcom/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity;)V", "GetOnActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_Handler:Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity/IOnTorranorFullscreenAdDestroyListenerInvoker, Belverix.SDK")]
			public unsafe void OnActivityDestroyed (global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0)
			{
				if (id_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_ == IntPtr.Zero)
					id_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_ = JNIEnv.GetMethodID (class_ref, "onActivityDestroyed", "(Lcom/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity;)V");
				// `JValue` wraps the activity's handle, so passing null here sends Java a null
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_, __args);
			}

			/// <summary>
			/// Shared by all invokers. It describes the interface itself, while each instance's
			/// concrete class is held in `class_ref`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity$OnTorranorFullscreenAdDestroyListener", typeof (IOnTorranorFullscreenAdDestroyListenerInvoker));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorFullscreenAdActivity']/class[@name='TorranorFullscreenAdActivity.TorranorFullscreenAdDestroyEventArgs']"
		public  class TorranorFullscreenAdDestroyEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the activity reported by `onActivityDestroyed` to managed event subscribers.
			/// </summary>
			public TorranorFullscreenAdDestroyEventArgs (global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0)
			{
				this.p0 = p0;
			}

			global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0;
			public global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity P0 {
				get { return p0; }
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorFullscreenAdActivity.OnTorranorFullscreenAdDestroyListener']"
		[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity$OnTorranorFullscreenAdDestroyListener", "", "Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity/IOnTorranorFullscreenAdDestroyListenerInvoker")]
		public interface IOnTorranorFullscreenAdDestroyListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorFullscreenAdActivity.OnTorranorFullscreenAdDestroyListener']/method[@name='onActivityDestroyed' and count(parameter)=1 and parameter[1][@type='com.belverix.torranor.sdk.activities.TorranorFullscreenAdActivity']]"
			[global::Android.Runtime.Register ("onActivityDestroyed", "(Lcom/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity;)V", "GetOnActivityDestroyed_Lcom_belverix_torranor_sdk_activities_TorranorFullscreenAdActivity_Handler:Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity/IOnTorranorFullscreenAdDestroyListenerInvoker, Belverix.SDK")]
			void OnActivityDestroyed (global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0);
		}

		/// <summary>
		/// Backed by a Java class of its own that implements the listener interface, so a managed
		/// event handler can be registered with Java code as a real listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity_OnTorranorFullscreenAdDestroyListenerImplementor")]
		internal sealed class IOnTorranorFullscreenAdDestroyListenerImplementor : global::Java.Lang.Object, IOnTorranorFullscreenAdDestroyListener {

			object sender;

			/// <summary>
			/// The Java object is created first and its reference passed to the base constructor.
			/// `FinishCreateInstance` then runs the Java constructor on that bound handle.
			/// </summary>
			public IOnTorranorFullscreenAdDestroyListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belverix/torranor/sdk/activities/TorranorFullscreenAdActivity_OnTorranorFullscreenAdDestroyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Passed as the sender of every event raised by this implementor.
				this.sender = sender;
			}
#pragma warning disable 0649

			public global::System.EventHandler<global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity.TorranorFullscreenAdDestroyEventArgs> Handler;
#pragma warning restore 0649

			public void OnActivityDestroyed (global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity p0)
			{
				// Copying the delegate first means a handler removed on another thread between the
				// null check and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Belverix.Torranor.Sdk.Activities.TorranorFullscreenAdActivity.TorranorFullscreenAdDestroyEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached, i.e. when a callback would have nothing to deliver
			/// to.
			/// </summary>
			internal static bool __IsEmpty (IOnTorranorFullscreenAdDestroyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
