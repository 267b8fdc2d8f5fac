/*
 * Maps the Java UnifiedMrecCallback class onto an abstract managed type whose one new member,
 * OnAdLoaded taking the loaded view, is implemented in C# and called from Java. When Java calls
 * onAdLoaded, the handler method supplies a cached delegate. That delegate routes the call into a
 * static method, which finds the managed object and view wrappers for the JNI handles and calls
 * the override.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Galvono.Ads.Unified
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrecCallback']"
	[global::Android.Runtime.Register ("com/galvono/ads/unified/UnifiedMrecCallback", DoNotGenerateAcw=true)]
	public abstract class UnifiedMrecCallback : global::Com.Galvono.Ads.Unified.UnifiedViewAdCallback {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrecCallback']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onAdLoaded", "(Landroid/view/View;)V", "GetOnAdLoaded_Landroid_view_View_Handler")]
		public abstract void OnAdLoaded (global::Android.Views.View? p0);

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

		protected UnifiedMrecCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared per-type table that supplies the Java class for construction and the class handle
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/UnifiedMrecCallback", typeof (UnifiedMrecCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedMrecCallback']/constructor[@name='UnifiedMrecCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnifiedMrecCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side already created this object, so no new Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created on first request and reused afterwards, so every Java-to-managed onAdLoaded call
		/// goes through one delegate.
		/// </summary>
		static Delegate? cb_onAdLoaded_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on OnAdLoaded rather than called from
		/// C#, which is why the unused-member warning is silenced around it.
		/// </summary>
		static Delegate GetOnAdLoaded_Landroid_view_View_Handler ()
		{
			if (cb_onAdLoaded_Landroid_view_View_ == null)
				cb_onAdLoaded_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Landroid_view_View_);
			return cb_onAdLoaded_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point for Java: jnienv is the calling thread's JNI environment, native__this the
		/// Java object, native_p0 the view.
		/// </summary>
		static void n_OnAdLoaded_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed wrapper for the Java object without taking ownership of
			// the caller's reference.
			UnifiedMrecCallback __this = global::Java.Lang.Object.GetObject<UnifiedMrecCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null view arrives as null here, so overrides must accept a null view.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0);
		}
#pragma warning restore 0169
	}
}
