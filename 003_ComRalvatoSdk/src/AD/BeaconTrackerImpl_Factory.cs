/*
 * Wraps a Java provider object whose get method returns a BeaconTrackerImpl, and exposes it
 * through the IProvider interface. The typed Get calls the Java method non-virtually through
 * _members and wraps what it returns. The explicit IProvider.Get reuses that call and casts the
 * tracker to Java.Lang.Object for callers that only know IProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/BeaconTrackerImpl_Factory", DoNotGenerateAcw = true)]
    public sealed class BeaconTrackerImpl_Factory : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Inject.IProvider {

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

        /// <summary>
        /// Internal, so instances come only from wrapping an existing Java handle; the class is
        /// sealed and has no public way to create a new Java object.
        /// </summary>
        internal BeaconTrackerImpl_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
        /// <summary>
        /// The empty connector means no callback handler is registered, so Java calls to get are
        /// never routed into C#.
        /// </summary>
        [Register ("get", "()Lcom/ralvato/sdk/ad/BeaconTrackerImpl;", "")]
        public unsafe global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl? Get ()
        {
            // Calls this exact Java class's get without virtual dispatch and passes no arguments,
            // so the array pointer is null.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.()Lcom/ralvato/sdk/ad/BeaconTrackerImpl;", this, null);
            // Yields null when Java returns null; otherwise the wrapper takes over the returned
            // local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.BeaconTrackerImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        global::Java.Lang.Object? global::Com.Ralvato.Sdk.Inject.IProvider.Get ()
        {
            // Lets generic IProvider consumers receive the tracker as a plain Java.Lang.Object
            // without knowing its concrete type.
            return Get ().JavaCast<global::Java.Lang.Object> ();
        }

        /// <summary>
        /// Descriptor that maps this wrapper to its Java class name and supplies the class handle
        /// and method lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/BeaconTrackerImpl_Factory", typeof (BeaconTrackerImpl_Factory));
    }
}
