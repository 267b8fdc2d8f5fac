/*
 * Exposes a Java activity class and its nested engine interface to managed code through JNI. The
 * activity's events go to an engine held in one static Java field, which managed code reads and
 * writes through ActivityEngine. Calls in both directions pass through the nested invoker.
 * Managed-to-Java calls look up a method ID once on the engine's runtime class and then call it.
 * Java-to-managed calls enter through static n_ methods, whose delegates are built lazily by the
 * handler getters that the Register attributes name, and are cached in the outer class's cb_
 * fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.MY.Target.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity']"
	[global::Android.Runtime.Register ("com/my/target/common/DorriZoActivity", DoNotGenerateAcw=true)]
	public class DorriZoActivity : global::Android.App.Activity {

		/// <summary>
		/// Static Java field shared by every DorriZoActivity instance. Lifecycle, back-button and
		/// menu events are handed to whatever engine is stored here, so set it before the activity
		/// starts.
		/// </summary>
		[global::Android.Runtime.Register ("activityEngine")]
		public static global::Com.MY.Target.Common.DorriZoActivity.IActivityEngine ActivityEngine {
			// Reads the static field as a local reference and wraps it. TransferLocalRef hands
			// that local reference to the wrapper, so nothing is leaked here. A null field yields
			// a zero handle and so a null engine.
			get {
				return global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (_members.StaticFields.GetObjectValue ("activityEngine.Lcom/my/target/common/DorriZoActivity$ActivityEngine;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the value, or zero for null. The
				// finally deletes it once the Java field holds its own reference, so repeated sets
				// do not fill the local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("activityEngine.Lcom/my/target/common/DorriZoActivity$ActivityEngine;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class this binding maps to, taken from the shared member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One lookup cache per Java class. Every field, constructor and method access in this
		/// class resolves its "name.signature" strings against it, so each string must match the
		/// Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/my/target/common/DorriZoActivity", typeof (DorriZoActivity));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds name this binding's own Java class and managed type. The base class
		/// compares them with the instance's real types when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected DorriZoActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity']/constructor[@name='DorriZoActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DorriZoActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so creating another Java object would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() lets a managed subclass create its own Java counterpart rather
				// than the base class. The handle is set before FinishCreateInstance runs the ()V
				// constructor, so callbacks made during construction find this peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegates, one per Java engine method. Each stays null until its handler
		/// getter in the invoker first runs, and is then reused for every later binding.
		/// </summary>
		static Delegate cb_onActivityBackPressed;
		static Delegate cb_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_;
		static Delegate cb_onActivityDestroy;
		static Delegate cb_onActivityOptionsItemSelected_Landroid_view_MenuItem_;
		static Delegate cb_onActivityPause;
		static Delegate cb_onActivityResume;
		static Delegate cb_onActivityStart;
		static Delegate cb_onActivityStop;

		/// <summary>
		/// Wraps a Java object that implements the engine interface but has no managed peer, such
		/// as an engine stored from Java and read back through ActivityEngine.
		/// </summary>
		[global::Android.Runtime.Register ("com/my/target/common/DorriZoActivity$ActivityEngine", DoNotGenerateAcw=true)]
		internal class IActivityEngineInvoker : global::Java.Lang.Object, global::Com.MY.Target.Common.DorriZoActivity.IActivityEngine {
			/// <summary>
			/// A separate cache keyed to the nested Java interface, used here only for the
			/// instance-of check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/common/DorriZoActivity$ActivityEngine", typeof (IActivityEngineInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the runtime class of the wrapped object rather
			/// than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor, freed in Dispose, and used to resolve every method ID below.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.MY.Target.Common.DorriZoActivity.IActivityEngine GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose Java type does not implement the
			/// interface throws InvalidCastException naming both types before anything is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.my.target.common.DorriZoActivity.ActivityEngine"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it makes a second Dispose skip the delete. The base
			/// class then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IActivityEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which dies with the current JNI frame.
				// It is promoted to a global one so it can outlive that frame, and the local copy
				// is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method IDs are cached per invoker instance. Each stays zero until its method is
			/// first called.
			/// </summary>
			IntPtr id_onActivityBackPressed;
			IntPtr id_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_;
			IntPtr id_onActivityDestroy;
			IntPtr id_onActivityOptionsItemSelected_Landroid_view_MenuItem_;
			IntPtr id_onActivityPause;
			IntPtr id_onActivityResume;
			IntPtr id_onActivityStart;
			IntPtr id_onActivityStop;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityBackPressed' and count(parameter)=0]"
			[Register ("onActivityBackPressed", "()Z", "GetOnActivityBackPressedHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe bool OnActivityBackPressed ()
			{
				// The first call resolves onActivityBackPressed with signature ()Z on the runtime
				// class; later calls reuse the ID. The Java boolean comes back unchanged.
				if (id_onActivityBackPressed == IntPtr.Zero)
					id_onActivityBackPressed = JNIEnv.GetMethodID (class_ref, "onActivityBackPressed", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onActivityBackPressed);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityCreate' and count(parameter)=3 and parameter[1][@type='com.my.target.common.DorriZoActivity'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='android.widget.FrameLayout']]"
			[Register ("onActivityCreate", "(Lcom/my/target/common/DorriZoActivity;Landroid/content/Intent;Landroid/widget/FrameLayout;)V", "GetOnActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_Handler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityCreate (global::Com.MY.Target.Common.DorriZoActivity p0, global::Android.Content.Intent p1, global::Android.Widget.FrameLayout p2)
			{
				// Same lazy lookup, with the three-reference signature that OnActivityCreate
				// declares.
				if (id_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_ == IntPtr.Zero)
					id_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_ = JNIEnv.GetMethodID (class_ref, "onActivityCreate", "(Lcom/my/target/common/DorriZoActivity;Landroid/content/Intent;Landroid/widget/FrameLayout;)V");
				// Argument slots live on the stack for this call only. Their order must match the
				// JNI signature: activity, intent, then frame layout.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityDestroy' and count(parameter)=0]"
			[Register ("onActivityDestroy", "()V", "GetOnActivityDestroyHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityDestroy ()
			{
				if (id_onActivityDestroy == IntPtr.Zero)
					id_onActivityDestroy = JNIEnv.GetMethodID (class_ref, "onActivityDestroy", "()V");
				// No arguments, so the call needs only the object handle and the cached ID.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityDestroy);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityOptionsItemSelected' and count(parameter)=1 and parameter[1][@type='android.view.MenuItem']]"
			[Register ("onActivityOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "GetOnActivityOptionsItemSelected_Landroid_view_MenuItem_Handler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe bool OnActivityOptionsItemSelected (global::Android.Views.IMenuItem p0)
			{
				if (id_onActivityOptionsItemSelected_Landroid_view_MenuItem_ == IntPtr.Zero)
					id_onActivityOptionsItemSelected_Landroid_view_MenuItem_ = JNIEnv.GetMethodID (class_ref, "onActivityOptionsItemSelected", "(Landroid/view/MenuItem;)Z");
				// The single menu item argument fills one slot. Java's boolean result is returned
				// as is.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onActivityOptionsItemSelected_Landroid_view_MenuItem_, __args);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityPause' and count(parameter)=0]"
			[Register ("onActivityPause", "()V", "GetOnActivityPauseHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityPause ()
			{
				// Pause, resume, start and stop all follow this lazy ID lookup and argument-free
				// void call.
				if (id_onActivityPause == IntPtr.Zero)
					id_onActivityPause = JNIEnv.GetMethodID (class_ref, "onActivityPause", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityPause);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityResume' and count(parameter)=0]"
			[Register ("onActivityResume", "()V", "GetOnActivityResumeHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityResume ()
			{
				if (id_onActivityResume == IntPtr.Zero)
					id_onActivityResume = JNIEnv.GetMethodID (class_ref, "onActivityResume", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityResume);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityStart' and count(parameter)=0]"
			[Register ("onActivityStart", "()V", "GetOnActivityStartHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityStart ()
			{
				if (id_onActivityStart == IntPtr.Zero)
					id_onActivityStart = JNIEnv.GetMethodID (class_ref, "onActivityStart", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityStart);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoActivity.ActivityEngine']/method[@name='onActivityStop' and count(parameter)=0]"
			[Register ("onActivityStop", "()V", "GetOnActivityStopHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			public unsafe void OnActivityStop ()
			{
				if (id_onActivityStop == IntPtr.Zero)
					id_onActivityStop = JNIEnv.GetMethodID (class_ref, "onActivityStop", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityStop);
			}

			/// <summary>
			/// The Register attribute names this getter, and the runtime calls it when it binds the
			/// Java native method. The delegate is built on the first request and cached in
			/// cb_onActivityBackPressed.
			/// </summary>
			static Delegate GetOnActivityBackPressedHandler ()
			{
				if (cb_onActivityBackPressed == null)
					cb_onActivityBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnActivityBackPressed);
				return cb_onActivityBackPressed;
			}

			/// <summary>
			/// jnienv and native__this arrive from Java. DoNotTransfer is used because the caller
			/// still owns the reference, and GetObject finds or makes the managed peer that the
			/// call goes to.
			/// </summary>
			static bool n_OnActivityBackPressed (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnActivityBackPressed ();
				return __ret;
			}

			/// <summary>
			/// Same lazy caching, with the marshal delegate type for two pointers plus three
			/// references returning void.
			/// </summary>
			static Delegate GetOnActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_Handler ()
			{
				if (cb_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_ == null)
					cb_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_);
				return cb_onActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_;
			}

			/// <summary>
			/// Each Java argument is wrapped without taking ownership. The ! operators only silence
			/// nullable warnings, so a null Java argument still reaches the engine as null.
			/// </summary>
			static void n_OnActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.MY.Target.Common.DorriZoActivity p0 = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Common.DorriZoActivity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Widget.FrameLayout p2 = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.OnActivityCreate (p0, p1, p2);
			}

			/// <summary>
			/// Handler getters for destroy, pause, resume, start and stop share the two-pointer
			/// void delegate shape.
			/// </summary>
			static Delegate GetOnActivityDestroyHandler ()
			{
				if (cb_onActivityDestroy == null)
					cb_onActivityDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityDestroy);
				return cb_onActivityDestroy;
			}

			/// <summary>
			/// Forwards the Java destroy callback to the managed engine behind native__this.
			/// </summary>
			static void n_OnActivityDestroy (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityDestroy ();
			}

			/// <summary>
			/// The marshal delegate shape takes two pointers and one reference and returns a
			/// boolean.
			/// </summary>
			static Delegate GetOnActivityOptionsItemSelected_Landroid_view_MenuItem_Handler ()
			{
				if (cb_onActivityOptionsItemSelected_Landroid_view_MenuItem_ == null)
					cb_onActivityOptionsItemSelected_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnActivityOptionsItemSelected_Landroid_view_MenuItem_);
				return cb_onActivityOptionsItemSelected_Landroid_view_MenuItem_;
			}

			/// <summary>
			/// The menu item is wrapped without ownership, and the engine's boolean result goes
			/// back to Java.
			/// </summary>
			static bool n_OnActivityOptionsItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.IMenuItem p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.OnActivityOptionsItemSelected (p0);
				return __ret;
			}

			static Delegate GetOnActivityPauseHandler ()
			{
				if (cb_onActivityPause == null)
					cb_onActivityPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityPause);
				return cb_onActivityPause;
			}

			/// <summary>
			/// Forwards pause to the managed engine behind native__this.
			/// </summary>
			static void n_OnActivityPause (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityPause ();
			}

			static Delegate GetOnActivityResumeHandler ()
			{
				if (cb_onActivityResume == null)
					cb_onActivityResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityResume);
				return cb_onActivityResume;
			}

			/// <summary>
			/// Forwards resume to the managed engine behind native__this.
			/// </summary>
			static void n_OnActivityResume (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityResume ();
			}

			static Delegate GetOnActivityStartHandler ()
			{
				if (cb_onActivityStart == null)
					cb_onActivityStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityStart);
				return cb_onActivityStart;
			}

			/// <summary>
			/// Forwards start to the managed engine behind native__this.
			/// </summary>
			static void n_OnActivityStart (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityStart ();
			}

			static Delegate GetOnActivityStopHandler ()
			{
				if (cb_onActivityStop == null)
					cb_onActivityStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivityStop);
				return cb_onActivityStop;
			}

			/// <summary>
			/// Forwards stop to the managed engine behind native__this.
			/// </summary>
			static void n_OnActivityStop (IntPtr jnienv, IntPtr native__this)
			{
				Com.MY.Target.Common.DorriZoActivity.IActivityEngine __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Common.DorriZoActivity.IActivityEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityStop ();
			}

		}

		/// <summary>
		/// The third Register argument names the invoker type, which the runtime uses to wrap a
		/// Java object that implements this interface but has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/my/target/common/DorriZoActivity$ActivityEngine", "", "Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker")]
		public interface IActivityEngine : IJavaObject {

			/// <summary>
			/// Each attribute gives the Java method name, its JNI signature and the connector. The
			/// connector names the invoker's handler getter, its type and its assembly, and is how
			/// a managed implementation gets wired to Java callers.
			/// </summary>
			[global::Android.Runtime.Register ("onActivityBackPressed", "()Z", "GetOnActivityBackPressedHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			bool OnActivityBackPressed ();

			[global::Android.Runtime.Register ("onActivityCreate", "(Lcom/my/target/common/DorriZoActivity;Landroid/content/Intent;Landroid/widget/FrameLayout;)V", "GetOnActivityCreate_Lcom_dorrizo_common_DorriZoActivity_Landroid_content_Intent_Landroid_widget_FrameLayout_Handler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityCreate (global::Com.MY.Target.Common.DorriZoActivity p0, global::Android.Content.Intent p1, global::Android.Widget.FrameLayout p2);

			[global::Android.Runtime.Register ("onActivityDestroy", "()V", "GetOnActivityDestroyHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityDestroy ();

			[global::Android.Runtime.Register ("onActivityOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "GetOnActivityOptionsItemSelected_Landroid_view_MenuItem_Handler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			bool OnActivityOptionsItemSelected (global::Android.Views.IMenuItem p0);

			[global::Android.Runtime.Register ("onActivityPause", "()V", "GetOnActivityPauseHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityPause ();

			[global::Android.Runtime.Register ("onActivityResume", "()V", "GetOnActivityResumeHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityResume ();

			[global::Android.Runtime.Register ("onActivityStart", "()V", "GetOnActivityStartHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityStart ();

			[global::Android.Runtime.Register ("onActivityStop", "()V", "GetOnActivityStopHandler:Com.MY.Target.Common.DorriZoActivity/IActivityEngineInvoker, DorriZo.SDK")]
			void OnActivityStop ();

		}
	}
}
