/*
 * Binds a Java activity class and its nested listener interface to C# over JNI. Managed calls
 * reach Java through the shared _members table, keyed by method name and signature. Java calls
 * into managed overrides arrive through static n_ callbacks, and the delegate for each callback is
 * built once, when first requested. Both C# events share one listener implementor: adding the
 * first handler creates it and registers it through SetInternalBrowserListener, and removing the
 * last handler clears that registration. Java listener objects that enter managed code are wrapped
 * by the invoker class, which checks their type and calls back into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Activities {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity", DoNotGenerateAcw=true)]
	public class TorranorInternalBrowserActivity : global::Android.App.Activity {


		/// <summary>
		/// JNI handle of the Java class that _members resolved from its class name, for code that
		/// needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the base Java.Lang.Object machinery look up
		/// methods on this Java class rather than on Activity.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this class as the binding level for the runtime, alongside ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TorranorInternalBrowserActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class once and caches method IDs under "name.signature" strings such
		/// as the __id values below, so repeated calls skip the JNI lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity", typeof (TorranorInternalBrowserActivity));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']/field[@name='URL_EXTRA']"
		[Register ("URL_EXTRA")]
		public const string UrlExtra = (string) "extra_url";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']/constructor[@name='TorranorInternalBrowserActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorranorInternalBrowserActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and the runtime is
			// activating its managed peer; creating a second Java object would leave two objects
			// for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than this class is passed so that a managed subclass gets an
				// instance of its own Java counterpart class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which then owns the
				// Java object's lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after the handle is bound, so any
				// overridden methods the Java constructor calls can already find this managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']/method[@name='disableWebviewZoomControls' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("disableWebviewZoomControls", "(Landroid/webkit/WebView;)V", "")]
		public static unsafe void DisableWebviewZoomControls (global::Android.Webkit.WebView p0)
		{
			// The id joins the Java name and JNI signature, which identifies the overload: one
			// WebView argument, returning void.
			const string __id = "disableWebviewZoomControls.(Landroid/webkit/WebView;)V";
			try {
				// The single argument slot lives on the stack, so the call makes no managed
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null WebView is passed to Java as a null reference instead of throwing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed WebView wrapper reachable until Java has returned, so its
				// handle cannot be released during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached so the marshalling delegate is built only once, and the static field keeps it
		/// referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector on OnCreate; the runtime asks it for the delegate when
		/// it hooks a managed onCreate override into Java.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java's onCreate enters here: both references are wrapped without taking ownership
		/// (DoNotTransfer), then the virtual OnCreate call runs the most derived managed override.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TorranorInternalBrowserActivity __this = global::Java.Lang.Object.GetObject<TorranorInternalBrowserActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// When a managed subclass calls base.OnCreate, this reaches the Java
				// implementation without dispatching back into the managed override, so the call
				// does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorInternalBrowserActivity']/method[@name='setInternalBrowserListener' and count(parameter)=1 and parameter[1][@type='com.belverix.torranor.sdk.activities.TorranorInternalBrowserActivity.InternalBrowserListener']]"
		[Register ("setInternalBrowserListener", "(Lcom/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity$InternalBrowserListener;)V", "")]
		public static unsafe void SetInternalBrowserListener (global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListener? p0)
		{
			const string __id = "setInternalBrowserListener.(Lcom/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity$InternalBrowserListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invoked as a static Java method, so no activity instance is passed along with
				// the listener.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One field serves both events, so a single implementor carries the handlers of both; a
		/// weak reference does not keep that implementor alive from this side.
		/// </summary>
		WeakReference? weak_implementor_SetInternalBrowserListener;

		public event EventHandler? ApplicationInBackground {
			add {
				// When no live implementor is stored, EventHelper creates one, registers it with
				// Java through SetInternalBrowserListener and remembers it; the handler is then
				// added to the implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor> (ref weak_implementor_SetInternalBrowserListener, __CreateIInternalBrowserListenerImplementor, SetInternalBrowserListener, __h => __h.OnApplicationInBackgroundHandler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty decides whether the implementor still
				// has handlers; once both events are empty the Java listener is cleared by passing
				// null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor> (ref weak_implementor_SetInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor.__IsEmpty, __v => SetInternalBrowserListener (null), __h => __h.OnApplicationInBackgroundHandler -= value);
			}
		}

		public event EventHandler? InternalBrowserDismissed {
			add {
				// Shares the implementor with ApplicationInBackground, so subscribing here after
				// that event does not register a second Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor> (ref weak_implementor_SetInternalBrowserListener, __CreateIInternalBrowserListenerImplementor, SetInternalBrowserListener, __h => __h.OnInternalBrowserDismissedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor> (ref weak_implementor_SetInternalBrowserListener, global::Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity.IInternalBrowserListenerImplementor.__IsEmpty, __v => SetInternalBrowserListener (null), __h => __h.OnInternalBrowserDismissedHandler -= value);
			}
		}

		IInternalBrowserListenerImplementor __CreateIInternalBrowserListenerImplementor ()
		{
			// The activity becomes the sender seen by every handler the implementor raises.
			return new IInternalBrowserListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorInternalBrowserActivity.InternalBrowserListener']"
		[Register ("com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity$InternalBrowserListener", "", "Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity/IInternalBrowserListenerInvoker")]
		public interface IInternalBrowserListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorInternalBrowserActivity.InternalBrowserListener']/method[@name='onApplicationInBackground' and count(parameter)=0]"
			[Register ("onApplicationInBackground", "()V", "GetOnApplicationInBackgroundHandler:Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity/IInternalBrowserListenerInvoker, Belverix.SDK")]
			void OnApplicationInBackground ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/interface[@name='TorranorInternalBrowserActivity.InternalBrowserListener']/method[@name='onInternalBrowserDismissed' and count(parameter)=0]"
			[Register ("onInternalBrowserDismissed", "()V", "GetOnInternalBrowserDismissedHandler:Com.Belverix.Torranor.Sdk.Activities.TorranorInternalBrowserActivity/IInternalBrowserListenerInvoker, Belverix.SDK")]
			void OnInternalBrowserDismissed ();
		}

		/// <summary>
		/// No Java class is made for this wrapper; it only wraps Java objects that already
		/// implement the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity$InternalBrowserListener", DoNotGenerateAcw=true)]
		internal class IInternalBrowserListenerInvoker : global::Java.Lang.Object, IInternalBrowserListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity$InternalBrowserListener", typeof (IInternalBrowserListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's own runtime class, read in the constructor, instead of the
			/// interface class held by _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so that callers get the interface type, wrapping the handle
			/// in an invoker when no managed peer already exists.
			/// </summary>
			public static new IInternalBrowserListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInternalBrowserListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Fails early with InvalidCastException and both class names when the handle's
				// object does not implement the listener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.belverix.torranor.sdk.activities.TorranorInternalBrowserActivity.InternalBrowserListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference belongs to this wrapper, so it is freed here and zeroed
			/// so that a second Dispose does not free it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so a wrong handle is rejected before
			/// the wrapper takes it over.
			/// </summary>
			public IInternalBrowserListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A local reference dies when the current JNI frame returns, so a global reference
				// is kept for the later method-ID lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onApplicationInBackground;
#pragma warning disable 0169
			static Delegate GetOnApplicationInBackgroundHandler ()
			{
				if (cb_onApplicationInBackground == null)
					cb_onApplicationInBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnApplicationInBackground);
				return cb_onApplicationInBackground;
			}

			/// <summary>
			/// Java calls into a managed listener arrive here; the receiver is looked up without
			/// taking ownership of its reference and the call is forwarded to it.
			/// </summary>
			static void n_OnApplicationInBackground (IntPtr jnienv, IntPtr native__this)
			{
				IInternalBrowserListener? __this = global::Java.Lang.Object.GetObject<IInternalBrowserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnApplicationInBackground ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up on first use from the object's class, then reused for every later call on
			/// this wrapper.
			/// </summary>
			IntPtr id_onApplicationInBackground;
			public unsafe void OnApplicationInBackground ()
			{
				if (id_onApplicationInBackground == IntPtr.Zero)
					id_onApplicationInBackground = JNIEnv.GetMethodID (class_ref, "onApplicationInBackground", "()V");
				// Plain virtual call, so whichever class implements the Java object receives
				// onApplicationInBackground.
				JNIEnv.CallVoidMethod  (Handle, id_onApplicationInBackground);
			}

			static Delegate? cb_onInternalBrowserDismissed;
#pragma warning disable 0169
			static Delegate GetOnInternalBrowserDismissedHandler ()
			{
				if (cb_onInternalBrowserDismissed == null)
					cb_onInternalBrowserDismissed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInternalBrowserDismissed);
				return cb_onInternalBrowserDismissed;
			}

			/// <summary>
			/// Mirrors n_OnApplicationInBackground for the dismiss callback.
			/// </summary>
			static void n_OnInternalBrowserDismissed (IntPtr jnienv, IntPtr native__this)
			{
				IInternalBrowserListener? __this = global::Java.Lang.Object.GetObject<IInternalBrowserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnInternalBrowserDismissed ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached on first use like id_onApplicationInBackground.
			/// </summary>
			IntPtr id_onInternalBrowserDismissed;
			public unsafe void OnInternalBrowserDismissed ()
			{
				if (id_onInternalBrowserDismissed == IntPtr.Zero)
					id_onInternalBrowserDismissed = JNIEnv.GetMethodID (class_ref, "onInternalBrowserDismissed", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onInternalBrowserDismissed);
			}

		}
	
		/// <summary>
		/// Registered under a Java class name so that a Java-side class exists whose interface
		/// calls are forwarded into the methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity_InternalBrowserListenerImplementor")]
		internal sealed class IInternalBrowserListenerImplementor : global::Java.Lang.Object, IInternalBrowserListener {
			object sender;

			/// <summary>
			/// The Java object is allocated before the managed body runs; FinishCreateInstance then
			/// runs its constructor.
			/// </summary>
			public IInternalBrowserListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belverix/torranor/sdk/activities/TorranorInternalBrowserActivity_InternalBrowserListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler? OnApplicationInBackgroundHandler;
			public void OnApplicationInBackground ()
			{
				// Reading the handler into a local first means that a removal after the null check
				// cannot leave a null delegate to invoke.
				var __h = OnApplicationInBackgroundHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler? OnInternalBrowserDismissedHandler;
			public void OnInternalBrowserDismissed ()
			{
				var __h = OnInternalBrowserDismissedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null; RemoveEventHandler uses it to decide
			/// when to unregister from Java.
			/// </summary>
			internal static bool __IsEmpty (IInternalBrowserListenerImplementor value)
			{
				return value.OnApplicationInBackgroundHandler == null && value.OnInternalBrowserDismissedHandler == null;
			}
		}
	}
}
