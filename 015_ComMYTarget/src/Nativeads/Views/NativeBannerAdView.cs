/*
 * Wraps a Java ad view group so C# code can construct it, read its child views, and run its setup
 * and layout. Calls from C# go through the shared peer-member table to the Java methods. Each
 * Java-to-C# path runs through a static n_ callback whose delegate is built on first request and
 * cached in a cb_ field. A managed subclass that overrides a virtual member is reached from Java
 * this way, while the managed getters and methods fall back to the Java implementation.
 */
using Android.Content;
using Android.Runtime;
using System;
using Android.Views;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Net;
using Android.Widget;
using Android.Webkit;
using Android.Media;
using Java.Lang;

namespace Com.MY.Target.Nativeads.Views
{
	[Register ("com/my/target/nativeads/views/NativeBannerAdView", DoNotGenerateAcw = true)]
	public class NativeBannerAdView : global::Android.Views.ViewGroup
	{
		/// <summary>
		/// Keyed by the Java class path, this table resolves and caches the class reference and
		/// method IDs used by every constructor, getter and method below.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/NativeBannerAdView", typeof (NativeBannerAdView));

		/// <summary>
		/// Cached marshaling delegates, one per overridable Java method. Each starts null, is
		/// filled by its Get...Handler on first use, and is then reused; the static field keeps the
		/// delegate handed to the runtime reachable.
		/// </summary>
		static Delegate cb_getAdvertisingTextView;
		static Delegate cb_getAgeRestrictionTextView;
		static Delegate cb_getCtaButtonView;
		static Delegate cb_getDisclaimerTextView;
		static Delegate cb_getDomainTextView;
		static Delegate cb_getIconImageView;
		static Delegate cb_getStarsRatingView;
		static Delegate cb_getTitleTextView;
		static Delegate cb_getVotesTextView;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_setupView_Lcom_dorrizo_nativeads_banners_NativeBanner_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interop runtime compares an instance's type with ThresholdType to tell a managed
		/// subclass from this type, and then dispatches to the Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java view handle for the runtime; no Java constructor runs.
		/// </summary>
		protected NativeBannerAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NativeBannerAdView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// Skips creation when a handle is already set, so only one Java peer is created per
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// takes over its local reference, and FinishCreateInstance runs the chosen Java
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NativeBannerAdView (Context context, Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// A null attribute set is passed as a zero handle, so Java sees null.
				__args [1] = new Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : attrs.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe NativeBannerAdView (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : attrs.Handle);
				// The style attribute is a plain int and needs no KeepAlive below, unlike the two
				// object arguments.
				__args [2] = new Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Named in the Register attribute of AdvertisingTextView. The runtime asks for it when
		/// binding a managed subclass's override, so Java calls reach n_GetAdvertisingTextView.
		/// </summary>
		static Delegate GetGetAdvertisingTextViewHandler ()
		{
			if (cb_getAdvertisingTextView == null)
				cb_getAdvertisingTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAdvertisingTextView));
			return cb_getAdvertisingTextView;
		}

		static IntPtr n_GetAdvertisingTextView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so the
			// wrapper must not release it.
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property returns a managed override's result if one exists.
			// ToLocalJniHandle hands Java a new local reference it owns, and a null view becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AdvertisingTextView);
		}

		public virtual unsafe TextView AdvertisingTextView {
			[Register ("getAdvertisingTextView", "()Landroid/widget/TextView;", "GetGetAdvertisingTextViewHandler")]
			get {
				const string __id = "getAdvertisingTextView.()Landroid/widget/TextView;";
				// The getter takes no arguments, hence null. For a managed subclass instance the
				// Java getter is invoked non-virtually, avoiding a loop back into the override
				// through n_GetAdvertisingTextView.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAgeRestrictionTextViewHandler ()
		{
			if (cb_getAgeRestrictionTextView == null)
				cb_getAgeRestrictionTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAgeRestrictionTextView));
			return cb_getAgeRestrictionTextView;
		}

		static IntPtr n_GetAgeRestrictionTextView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the advertising getter: the managed property value goes back to Java
			// as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AgeRestrictionTextView);
		}

		public virtual unsafe TextView AgeRestrictionTextView {
			[Register ("getAgeRestrictionTextView", "()Landroid/widget/TextView;", "GetGetAgeRestrictionTextViewHandler")]
			get {
				const string __id = "getAgeRestrictionTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCtaButtonViewHandler ()
		{
			if (cb_getCtaButtonView == null)
				cb_getCtaButtonView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCtaButtonView));
			return cb_getCtaButtonView;
		}

		static IntPtr n_GetCtaButtonView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CtaButtonView);
		}

		public virtual unsafe Button CtaButtonView {
			[Register ("getCtaButtonView", "()Landroid/widget/Button;", "GetGetCtaButtonViewHandler")]
			get {
				const string __id = "getCtaButtonView.()Landroid/widget/Button;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java method returns a Button, so the handle is wrapped as Button rather than
				// TextView.
				return Java.Lang.Object.GetObject<Button> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDisclaimerTextViewHandler ()
		{
			if (cb_getDisclaimerTextView == null)
				cb_getDisclaimerTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDisclaimerTextView));
			return cb_getDisclaimerTextView;
		}

		static IntPtr n_GetDisclaimerTextView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisclaimerTextView);
		}

		public virtual unsafe TextView DisclaimerTextView {
			[Register ("getDisclaimerTextView", "()Landroid/widget/TextView;", "GetGetDisclaimerTextViewHandler")]
			get {
				const string __id = "getDisclaimerTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDomainTextViewHandler ()
		{
			if (cb_getDomainTextView == null)
				cb_getDomainTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDomainTextView));
			return cb_getDomainTextView;
		}

		static IntPtr n_GetDomainTextView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DomainTextView);
		}

		public virtual unsafe TextView DomainTextView {
			[Register ("getDomainTextView", "()Landroid/widget/TextView;", "GetGetDomainTextViewHandler")]
			get {
				const string __id = "getDomainTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIconImageViewHandler ()
		{
			if (cb_getIconImageView == null)
				cb_getIconImageView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIconImageView));
			return cb_getIconImageView;
		}

		static IntPtr n_GetIconImageView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IconImageView);
		}

		public virtual unsafe IconAdView IconImageView {
			[Register ("getIconImageView", "()Lcom/my/target/nativeads/views/IconAdView;", "GetGetIconImageViewHandler")]
			get {
				const string __id = "getIconImageView.()Lcom/my/target/nativeads/views/IconAdView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wrapped as IconAdView, matching the return type in the JNI signature.
				return Java.Lang.Object.GetObject<IconAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStarsRatingViewHandler ()
		{
			if (cb_getStarsRatingView == null)
				cb_getStarsRatingView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStarsRatingView));
			return cb_getStarsRatingView;
		}

		static IntPtr n_GetStarsRatingView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StarsRatingView);
		}

		public virtual unsafe Com.MY.Target.Common.Views.StarsRatingView StarsRatingView {
			[Register ("getStarsRatingView", "()Lcom/my/target/common/views/StarsRatingView;", "GetGetStarsRatingViewHandler")]
			get {
				const string __id = "getStarsRatingView.()Lcom/my/target/common/views/StarsRatingView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Fully qualified because the property and its type share the name
				// StarsRatingView.
				return Java.Lang.Object.GetObject<Com.MY.Target.Common.Views.StarsRatingView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTitleTextViewHandler ()
		{
			if (cb_getTitleTextView == null)
				cb_getTitleTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitleTextView));
			return cb_getTitleTextView;
		}

		static IntPtr n_GetTitleTextView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TitleTextView);
		}

		public virtual unsafe TextView TitleTextView {
			[Register ("getTitleTextView", "()Landroid/widget/TextView;", "GetGetTitleTextViewHandler")]
			get {
				const string __id = "getTitleTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetVotesTextViewHandler ()
		{
			if (cb_getVotesTextView == null)
				cb_getVotesTextView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVotesTextView));
			return cb_getVotesTextView;
		}

		static IntPtr n_GetVotesTextView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VotesTextView);
		}

		public virtual unsafe TextView VotesTextView {
			[Register ("getVotesTextView", "()Landroid/widget/TextView;", "GetGetVotesTextViewHandler")]
			get {
				const string __id = "getVotesTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with every getter here, the wrapper is looked up or created from the local
				// reference, which TransferLocalRef then releases.
				return Java.Lang.Object.GetObject<TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			// _JniMarshal_PPZIIII_V matches the onLayout signature: env, this, one boolean and
			// four ints, with a void return.
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZIIII_V (n_OnLayout_ZIIII));
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Java's layout pass calls in here. l, t, r and b are the left, top, right and bottom
		/// edges it supplies, and they are forwarded unchanged.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual OnLayout, so a managed override runs; an override
			// that calls base reaches the Java layout code.
			__this.OnLayout (changed, l, t, r, b);
		}

		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Five slots in JNI signature order (ZIIII): changed, then left, top, right, bottom.
			// For a box from (0,0) to (300,100), the slots hold changed, 0, 0, 300, 100.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
			__args [0] = new Java.Interop.JniArgumentValue (changed);
			__args [1] = new Java.Interop.JniArgumentValue (l);
			__args [2] = new Java.Interop.JniArgumentValue (t);
			__args [3] = new Java.Interop.JniArgumentValue (r);
			__args [4] = new Java.Interop.JniArgumentValue (b);
			// For a managed subclass this reaches the Java implementation rather than re-entering
			// the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetupView_Lcom_dorrizo_nativeads_banners_NativeBanner_Handler ()
		{
			// Same lazy caching as the getters, with _JniMarshal_PPL_V for a method that takes one
			// object argument and returns nothing.
			if (cb_setupView_Lcom_dorrizo_nativeads_banners_NativeBanner_ == null)
				cb_setupView_Lcom_dorrizo_nativeads_banners_NativeBanner_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetupView_Lcom_dorrizo_nativeads_banners_NativeBanner_));
			return cb_setupView_Lcom_dorrizo_nativeads_banners_NativeBanner_;
		}

		static void n_SetupView_Lcom_dorrizo_nativeads_banners_NativeBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_banner)
		{
			var __this = Java.Lang.Object.GetObject<NativeBannerAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The banner reference also belongs to the Java caller, hence DoNotTransfer; a zero
			// handle gives a null banner.
			var banner = Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeBanner> (native_banner, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual SetupView, so a managed override receives the banner.
			__this.SetupView (banner);
		}

		[Register ("setupView", "(Lcom/my/target/nativeads/banners/NativeBanner;)V", "GetSetupView_Lcom_dorrizo_nativeads_banners_NativeBanner_Handler")]
		public virtual unsafe void SetupView (Com.MY.Target.Nativeads.Banners.NativeBanner banner)
		{
			const string __id = "setupView.(Lcom/my/target/nativeads/banners/NativeBanner;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null banner is passed as a zero handle, so the Java setupView receives null.
				__args [0] = new Java.Interop.JniArgumentValue (banner == null ? IntPtr.Zero : banner.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the banner wrapper alive until Java returns, so its handle is not released
				// mid-call.
				GC.KeepAlive (banner);
			}
		}
	}

}
