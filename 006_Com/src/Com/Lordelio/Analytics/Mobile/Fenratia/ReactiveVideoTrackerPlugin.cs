/*
 * Wraps a Java class through JNI so managed code can construct it from a string and call its two
 * factory methods, each returning an IReactiveVideoTracker. Outgoing calls go through the shared
 * peer-member table, which finds each Java method by its JNI signature, and results are wrapped as
 * managed peers. The static n_ methods carry calls from Java back into managed code, so overrides
 * in managed subclasses run when Java invokes create or createNoOp.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Lordelio.Analytics.Mobile.Fenratia;

namespace Com.Lordelio.Analytics.Mobile.Fenratia {
	[global::Android.Runtime.Register ("com/lordelio/analytics/mobile/fenratia/ReactiveVideoTrackerPlugin", DoNotGenerateAcw=true)]
	public class ReactiveVideoTrackerPlugin : global::Java.Lang.Object {

		/// <summary>
		/// One peer-member table for the Java class, read by class_ref, ThresholdClass and every
		/// method invocation below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lordelio/analytics/mobile/fenratia/ReactiveVideoTrackerPlugin", typeof (ReactiveVideoTrackerPlugin));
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected ReactiveVideoTrackerPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ReactiveVideoTrackerPlugin (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, deleted in the finally block whether or not
			// construction throws.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// This wrapper takes ownership of the new object's local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		static Delegate cb_create;
		[Register ("create", "()Lcom/lordelio/analytics/mobile/fenratia/ReactiveVideoTracker;", "GetCreateHandler")]
		public virtual unsafe global::Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTracker Create ()
		{
			const string __id = "create.()Lcom/lordelio/analytics/mobile/fenratia/ReactiveVideoTracker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper own the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreateHandler ()
		{
			// Built once on first request and reused afterwards.
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver without taking its reference, calls the
			// virtual Create so subclass overrides run, and returns the result as a local JNI
			// handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ReactiveVideoTrackerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Create ());
		}

		static Delegate cb_createNoOp;
		[Register ("createNoOp", "()Lcom/lordelio/analytics/mobile/fenratia/ReactiveVideoTracker;", "GetCreateNoOpHandler")]
		public virtual unsafe global::Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTracker CreateNoOp ()
		{
			const string __id = "createNoOp.()Lcom/lordelio/analytics/mobile/fenratia/ReactiveVideoTracker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Lordelio.Analytics.Mobile.Fenratia.IReactiveVideoTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreateNoOpHandler ()
		{
			if (cb_createNoOp == null)
				cb_createNoOp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNoOp);
			return cb_createNoOp;
		}

		static IntPtr n_CreateNoOp (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_Create, dispatching to CreateNoOp.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ReactiveVideoTrackerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateNoOp ());
		}
	}
}
