/*
 * Managed base for the Java class UnifiedRewarded, which declares one Java type parameter that
 * this managed class does not carry. A managed subclass calls the parameterless constructor to
 * create a Java object of its own; the handle constructor wraps an object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads.Unified {
	[Register ("com/galvono/ads/unified/UnifiedRewarded", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"NetworkRequestParams"})]
	public abstract class UnifiedRewarded : UnifiedFullscreenAd {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedRewarded", typeof (UnifiedRewarded));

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

		protected UnifiedRewarded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe UnifiedRewarded () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, for example during activation of
			// a Java-created instance, so each managed instance owns at most one Java object.
			if (Handle != IntPtr.Zero)
				return;
			Java.Interop.JniObjectReference test = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (test.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
