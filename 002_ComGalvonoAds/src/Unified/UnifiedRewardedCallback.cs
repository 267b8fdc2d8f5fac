/*
 * Managed base for the Java UnifiedRewardedCallback class, which extends the fullscreen callback.
 * Subclasses either create a new Java object through the parameterless constructor or wrap an
 * existing one through the handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
	[Register ("com/galvono/ads/unified/UnifiedRewardedCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedRewardedCallback : UnifiedFullscreenAdCallback {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedRewardedCallback", typeof (UnifiedRewardedCallback));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UnifiedRewardedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe UnifiedRewardedCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so the Java constructor runs only
			// for instances created from managed code.
			if (Handle != IntPtr.Zero)
				return;
			Java.Interop.JniObjectReference test = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (test.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
