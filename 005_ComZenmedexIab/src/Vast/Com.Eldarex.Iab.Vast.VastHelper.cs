/*
 * Binds a Java class with three static methods: one takes a View and a listener, one takes a View
 * alone, and one takes a Context and returns a boolean. The listener type is the nested
 * IOnScreenStateChangeListener interface. IOnScreenStateChangeListenerInvoker wraps a Java-side
 * listener so managed code can call it, and it also supplies the native callback through which
 * Java reaches a managed listener. IOnScreenStateChangeListenerImplementor turns each callback
 * into an EventHandler call that carries ScreenStateChangeEventArgs and a fixed sender.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Zenmedex.Iab.Utils;
using Com.Zenmedex.Iab.Vast.Tags;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Zenmedex.Iab.Vast
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastHelper']"
	[Register ("com/zenmedex/iab/vast/VastHelper", DoNotGenerateAcw=true)]
	public class VastHelper : Java.Lang.Object
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/VastHelper", typeof (VastHelper));

		internal static new IntPtr class_ref {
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

		protected VastHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastHelper']/constructor[@name='VastHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VastHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already attached one to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastHelper']/method[@name='addScreenStateChangeListener' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.zenmedex.iab.vast.VastHelper.OnScreenStateChangeListener']"
		[Register ("addScreenStateChangeListener", "(Landroid/view/View;Lcom/zenmedex/iab/vast/VastHelper$OnScreenStateChangeListener;)V", "")]
		public static unsafe void AddScreenStateChangeListener (global::Android.Views.View view, global::Com.Zenmedex.Iab.Vast.VastHelper.IOnScreenStateChangeListener listener)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null view or listener is sent as a null Java reference. The cast reads the
				// listener's handle, so a non-null listener is expected to derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addScreenStateChangeListener.(Landroid/view/View;Lcom/zenmedex/iab/vast/VastHelper$OnScreenStateChangeListener;)V", __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the JNI call returns, so the
				// garbage collector cannot finalize them and release their handles while Java is
				// still using them.
				GC.KeepAlive (view);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastHelper']/method[@name='isScreenOn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isScreenOn", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsScreenOn (global::Android.Content.Context context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java boolean result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isScreenOn.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastHelper']/method[@name='removeScreenStateChangeListener' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("removeScreenStateChangeListener", "(Landroid/view/View;)V", "")]
		public static unsafe void RemoveScreenStateChangeListener (global::Android.Views.View view)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Removal passes only the view, so which listener is dropped is decided on the
				// Java side.
				_members.StaticMethods.InvokeVoidMethod ("removeScreenStateChangeListener.(Landroid/view/View;)V", __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// The interface's Register attribute names this type, so the runtime uses it whenever a
		/// Java listener object must be treated as IOnScreenStateChangeListener.
		/// </summary>
		[Register ("com/zenmedex/iab/vast/VastHelper$OnScreenStateChangeListener", DoNotGenerateAcw=true)]
		internal class IOnScreenStateChangeListenerInvoker : global::Java.Lang.Object, IOnScreenStateChangeListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/VastHelper$OnScreenStateChangeListener", typeof (IOnScreenStateChangeListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class handle, which is the concrete Java class of the
			/// wrapped object rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It is created in the constructor,
			/// deleted in Dispose, and used to look up the method ID cached below.
			/// </summary>
			IntPtr class_ref;

			public static IOnScreenStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnScreenStateChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose object does not implement the Java interface, naming both
				// types in the exception, before the base stores the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenmedex.iab.vast.VastHelper.OnScreenStateChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and sets it to zero, so a second Dispose does
				// not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnScreenStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it can be kept across calls; the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate for the native callback is static, so a single delegate serves every
			/// instance and stays reachable while Java may call it.
			/// </summary>
			static Delegate cb_onScreenStateChange_Z;
#pragma warning disable 0169
			static Delegate GetOnScreenStateChange_ZHandler ()
			{
				// The delegate is created the first time the runtime asks for the handler named in
				// the interface method's Register attribute. Its type matches the JNI shape: an
				// environment pointer, a 'this' pointer and a boolean, returning void.
				if (cb_onScreenStateChange_Z == null)
					cb_onScreenStateChange_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnScreenStateChange_Z);
				return cb_onScreenStateChange_Z;
			}

			static void n_OnScreenStateChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Finds the managed object behind Java's 'this' without taking ownership of the
				// reference, then forwards the boolean unchanged.
				global::Com.Zenmedex.Iab.Vast.VastHelper.IOnScreenStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.VastHelper.IOnScreenStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScreenStateChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance on the first call, looked up on the object's
			/// concrete class by name and the '(Z)V' signature.
			/// </summary>
			IntPtr id_onScreenStateChange_Z;
			public unsafe void OnScreenStateChange (bool p0)
			{
				if (id_onScreenStateChange_Z == IntPtr.Zero)
					id_onScreenStateChange_Z = JNIEnv.GetMethodID (class_ref, "onScreenStateChange", "(Z)V");
				// One JValue slot holds the boolean, and the call is dispatched virtually on the
				// wrapped Java object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScreenStateChange_Z, __args);
			}
		}

		/// <summary>
		/// Carries the boolean from a single callback to event handlers through P0.
		/// </summary>
		public class ScreenStateChangeEventArgs : global::System.EventArgs {
			public ScreenStateChangeEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/zenmedex/iab/vast/VastHelper_OnScreenStateChangeListenerImplementor")]
		internal sealed class IOnScreenStateChangeListenerImplementor : global::Java.Lang.Object, IOnScreenStateChangeListener {
			object sender;

			/// <summary>
			/// Creates the Java counterpart class registered above with its no-argument
			/// constructor, then stores sender to pass to handlers.
			/// </summary>
			public IOnScreenStateChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenmedex/iab/vast/VastHelper_OnScreenStateChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Zenmedex.Iab.Vast.VastHelper.ScreenStateChangeEventArgs> Handler;
			public void OnScreenStateChange (bool p0)
			{
				// The delegate is copied first, so a handler removed on another thread between the
				// check and the call cannot make the call hit null. With no handler, the callback
				// does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Zenmedex.Iab.Vast.VastHelper.ScreenStateChangeEventArgs (p0));
			}

			/// <summary>
			/// Returns true when no handler is attached; the implementor passed in must not be
			/// null.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Zenmedex.Iab.Vast.VastHelper.IOnScreenStateChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastHelper.OnScreenStateChangeListener']"
		[Register ("com/zenmedex/iab/vast/VastHelper$OnScreenStateChangeListener", "", "Com.Zenmedex.Iab.Vast.VastHelper/IOnScreenStateChangeListenerInvoker")]
		public interface IOnScreenStateChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastHelper.OnScreenStateChangeListener']/method[@name='onScreenStateChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onScreenStateChange", "(Z)V", "GetOnScreenStateChange_ZHandler:Com.Zenmedex.Iab.Vast.VastHelper/IOnScreenStateChangeListenerInvoker, Zenmedex.Iab")]
			void OnScreenStateChange (bool p0);

		}
	}
}
