/*
 * Lets .NET code register a listener with a Java observer object and receive consent changes back.
 * Outgoing calls go through SubscribeOnConsentChangeListener, which passes a Context and a
 * listener handle to Java. Incoming Java calls arrive at static n_ callbacks, which turn raw
 * handles back into managed peers and call the matching managed method.
 * IConsentChangeListenerInvoker wraps a Java-implemented listener so .NET can call it.
 * IConsentChangeListenerImplementor is a Java-visible object that turns each callback into an
 * EventHandler call carrying ConsentChangeEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Consent
{
	/// <summary>
	/// Unlike Consent, this class is not sealed and its method is virtual, so a managed subclass
	/// can override SubscribeOnConsentChangeListener and have Java calls reach the override.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenmedex/consent/ConsentObserver", DoNotGenerateAcw=true)]
	public class ConsentObserver : global::Java.Lang.Object {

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

		protected ConsentObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the native callback. It is created on first request and reused
		/// afterwards, so the marshalling wrapper is built only once.
		/// </summary>
		static Delegate cb_subscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below. The runtime calls it when wiring native
		/// methods for a managed subclass, and it returns the cached delegate.
		/// </summary>
		static Delegate GetSubscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_Handler ()
		{
			if (cb_subscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_ == null)
				cb_subscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SubscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_);
			return cb_subscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_;
		}

		/// <summary>
		/// Entry point when Java invokes the method on a managed subclass. Each handle is wrapped
		/// with DoNotTransfer because Java still owns those references, then the virtual managed
		/// method runs.
		/// </summary>
		static void n_SubscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenmedex.Consent.ConsentObserver __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.ConsentObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenmedex.Consent.ConsentObserver.IConsentChangeListener p1 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.ConsentObserver.IConsentChangeListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeOnConsentChangeListener (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConsentObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a subclass get an instance of its own Java class. The
			// handle must be set on this peer before FinishCreateInstance receives this, so the
			// three steps must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Registers p1 with the Java observer, passing p0 as the Android Context. Null arguments
		/// cross as null references.
		/// </summary>
		[global::Android.Runtime.Register ("subscribeOnConsentChangeListener", "(Landroid/content/Context;Lcom/zenmedex/consent/ConsentObserver$ConsentChangeListener;)V", "GetSubscribeOnConsentChangeListener_Landroid_content_Context_Lcom_zenmedex_consent_ConsentObserver_ConsentChangeListener_Handler")]
		public virtual unsafe void SubscribeOnConsentChangeListener (global::Android.Content.Context p0, global::Com.Zenmedex.Consent.ConsentObserver.IConsentChangeListener p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Context goes first and the listener second, matching the descriptor order.
				// Swapping them would hand Java the wrong types.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("subscribeOnConsentChangeListener.(Landroid/content/Context;Lcom/zenmedex/consent/ConsentObserver$ConsentChangeListener;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java call ends, so their handles stay
				// valid during it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/ConsentObserver", typeof (ConsentObserver));

		/// <summary>
		/// The third Register value names the invoker type used when a Java object implementing
		/// this interface must be seen from .NET.
		/// </summary>
		[Register ("com/zenmedex/consent/ConsentObserver$ConsentChangeListener", "", "Com.Zenmedex.Consent.ConsentObserver/IConsentChangeListenerInvoker")]
		public interface IConsentChangeListener : IJavaObject, IJavaPeerable {
			
			/// <summary>
			/// The handler string points at the invoker's connector, which routes this Java
			/// callback to a .NET implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onConsentChangeListener", "(Lcom/zenmedex/consent/Consent;)V", "GetOnConsentChangeListener_Lcom_zenmedex_consent_Consent_Handler:Com.Zenmedex.Consent.ConsentObserver/IConsentChangeListenerInvoker, Zenmedex.Consent.Models")]
			void OnConsentChangeListener (global::Com.Zenmedex.Consent.Consent p0);
			
		}

		/// <summary>
		/// Wraps a Java object that implements the listener. Outgoing calls use a plain JNI method
		/// ID rather than the member table.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenmedex/consent/ConsentObserver$ConsentChangeListener", DoNotGenerateAcw=true)]
		internal class IConsentChangeListenerInvoker : global::Java.Lang.Object, IConsentChangeListener {
			/// <summary>
			/// Class of the interface itself, used only by Validate to check instances.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class captured in the constructor, not the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IConsentChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IConsentChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A wrongly typed reference
			/// therefore fails with an InvalidCastException naming both classes instead of
			/// producing a broken wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.zenmedex.consent.ConsentObserver.ConsentChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Looks up the object's runtime class, promotes it to a global reference that lives as
			/// long as the invoker, and frees the temporary local one.
			/// </summary>
			public IConsentChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onConsentChangeListener_Lcom_zenmedex_consent_Consent_;
#pragma warning disable 0169
			static Delegate GetOnConsentChangeListener_Lcom_zenmedex_consent_Consent_Handler ()
			{
				if (cb_onConsentChangeListener_Lcom_zenmedex_consent_Consent_ == null)
					cb_onConsentChangeListener_Lcom_zenmedex_consent_Consent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConsentChangeListener_Lcom_zenmedex_consent_Consent_);
				return cb_onConsentChangeListener_Lcom_zenmedex_consent_Consent_;
			}

			/// <summary>
			/// Java-to-.NET path that wraps the callee and the Consent argument without taking
			/// ownership, then calls the managed implementation.
			/// </summary>
			static void n_OnConsentChangeListener_Lcom_zenmedex_consent_Consent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Zenmedex.Consent.ConsentObserver.IConsentChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.ConsentObserver.IConsentChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Zenmedex.Consent.Consent p0 = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Consent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConsentChangeListener (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Looked up lazily on the first call and kept per invoker. The ID is tied to
			/// class_ref, which is why that class stays globally referenced.
			/// </summary>
			IntPtr id_onConsentChangeListener_Lcom_zenmedex_consent_Consent_;
			public unsafe void OnConsentChangeListener (global::Com.Zenmedex.Consent.Consent p0)
			{
				if (id_onConsentChangeListener_Lcom_zenmedex_consent_Consent_ == IntPtr.Zero)
					id_onConsentChangeListener_Lcom_zenmedex_consent_Consent_ = JNIEnv.GetMethodID (class_ref, "onConsentChangeListener", "(Lcom/zenmedex/consent/Consent;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java method on the wrapped object. A null Consent is passed as a null
				// reference.
				JNIEnv.CallVoidMethod (Handle, id_onConsentChangeListener_Lcom_zenmedex_consent_Consent_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/ConsentObserver$ConsentChangeListener", typeof (IConsentChangeListenerInvoker));
		}

		/// <summary>
		/// Carries the Consent from a callback to event handlers. P0 is exactly the value the
		/// callback received.
		/// </summary>
		public class ConsentChangeEventArgs : global::System.EventArgs
		{
			global::Com.Zenmedex.Consent.Consent p0;

			public ConsentChangeEventArgs (global::Com.Zenmedex.Consent.Consent p0)
			{
				this.p0 = p0;
			}

			public global::Com.Zenmedex.Consent.Consent P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener backed by the Java class named in its Register attribute. Java
		/// code can hold it as a ConsentChangeListener and call back into .NET through it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/zenmedex/consent/ConsentObserver_ConsentChangeListenerImplementor")]
		internal sealed class IConsentChangeListenerImplementor : global::Java.Lang.Object, IConsentChangeListener {
			object sender;

			public EventHandler<global::Com.Zenmedex.Consent.ConsentObserver.ConsentChangeEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer first, then records sender, which becomes the sender argument
			/// of every event raised.
			/// </summary>
			public IConsentChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenmedex/consent/ConsentObserver_ConsentChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnConsentChangeListener (global::Com.Zenmedex.Consent.Consent p0)
			{
				// Copying Handler first prevents a null invocation if another thread removes the
				// handler between the check and the call. With no handler attached, the callback
				// is dropped.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Zenmedex.Consent.ConsentObserver.ConsentChangeEventArgs (p0));
			}

			/// <summary>
			/// Returns true when no handler is attached, meaning the implementor has nothing to
			/// deliver.
			/// </summary>
			internal static bool __IsEmpty (IConsentChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
