/*
 * Wraps a Java provider object whose get method returns an ExpirationCheckerImpl, and exposes it
 * through IProvider. The typed Get calls the Java method directly, without virtual dispatch, and
 * wraps the result. The explicit interface method reuses it and casts the checker to
 * Java.Lang.Object for callers that only know IProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD {
    [global::Android.Runtime.Register ("com/ralvato/sdk/ad/ExpirationCheckerImpl_Factory", DoNotGenerateAcw = true)]
    public sealed class ExpirationCheckerImpl_Factory : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Inject.IProvider {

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
        /// Internal, so a factory wrapper exists only by adopting an existing Java handle.
        /// </summary>
        internal ExpirationCheckerImpl_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
        /// <summary>
        /// The empty connector leaves get with no route from Java into C#, which matches the sealed
        /// class that cannot be overridden.
        /// </summary>
        [Register ("get", "()Lcom/ralvato/sdk/ad/ExpirationCheckerImpl;", "")]
        public unsafe global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl? Get ()
        {
            // Calls exactly this class's Java get without virtual dispatch and passes null because
            // there are no arguments.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.()Lcom/ralvato/sdk/ad/ExpirationCheckerImpl;", this, null);
            // Null when Java returns null; otherwise the wrapper takes over the returned local
            // reference.
            return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.ExpirationCheckerImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        global::Java.Lang.Object? global::Com.Ralvato.Sdk.Inject.IProvider.Get ()
        {
            // Gives IProvider callers the checker typed as a plain Java object, using the same
            // underlying Java call.
            return Get ().JavaCast<global::Java.Lang.Object> ();
        }

        /// <summary>
        /// Maps this wrapper to its Java class name for class lookup and method calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ad/ExpirationCheckerImpl_Factory", typeof (ExpirationCheckerImpl_Factory));
    }
}
