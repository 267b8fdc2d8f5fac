using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Utils.PermissionsHelper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='PermissionsHelper.GalvonoPermissionCallbacks']"
	[global::Android.Runtime.Register ("com/galvono/ads/utils/PermissionsHelper$GalvonoPermissionCallbacks", DoNotGenerateAcw=true)]
	public class GalvonoPermissionCallbacks : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/PermissionsHelper$GalvonoPermissionCallbacks", typeof (GalvonoPermissionCallbacks));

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

		protected GalvonoPermissionCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='PermissionsHelper.GalvonoPermissionCallbacks']/constructor[@name='PermissionsHelper.GalvonoPermissionCallbacks' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalvonoPermissionCallbacks () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
