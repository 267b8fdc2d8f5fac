/*
 * Exposes the Java exception class com/jalralia/ads/exceptions/SdkNotInitializedException, a
 * subclass of IllegalStateException, as a sealed managed type. Its only public constructor takes a
 * message string, converts it to a Java string, creates and binds the Java exception with it, and
 * then releases the temporary string reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;


namespace Com.Jalralia.Ads.Exceptions {
	[global::Android.Runtime.Register ("com/jalralia/ads/exceptions/SdkNotInitializedException", DoNotGenerateAcw=true)]
	public sealed class SdkNotInitializedException : global::Java.Lang.IllegalStateException {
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

		internal SdkNotInitializedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SdkNotInitializedException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, which has to be released by hand
			// after the constructor call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot carries the string, and the same argument array goes to both
				// StartCreateInstance and FinishCreateInstance, so the Java constructor receives
				// the message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether creation succeeded or threw; the Java exception holds its own
				// reference to the message, so only the local reference is dropped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalralia/ads/exceptions/SdkNotInitializedException", typeof (SdkNotInitializedException));
	}
}
