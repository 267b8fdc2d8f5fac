/*
 * Wraps a Java view class so managed Android code can create it, read its child views and its
 * banner, toggle its viewed flag, clear its notification and give it a banner. Every call crosses
 * JNI through the one static _members table. Calls from managed code go through
 * InstanceMethods.InvokeVirtual*Method, keyed by a "name.signature" string, and object results are
 * wrapped with GetObject. Calls from Java arrive at static n_* methods, reached through delegates
 * that the Get*Handler methods named in each Register attribute create lazily. Each n_* looks up
 * the managed peer for the Java object and calls its virtual member, so a managed override is what
 * Java runs.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.MY.Target.Nativeads.Views
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdTeaserView']"
	[global::Android.Runtime.Register("com/my/target/nativeads/views/AppwallAdTeaserView", DoNotGenerateAcw=true)]
	public class AppwallAdTeaserView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the inherited RelativeLayout
		/// member, so code in this type resolves to this class rather than the parent's class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so calls made
		/// through the base dispatch against this Java class instead of RelativeLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's own JNI class and managed type, so
		/// runtime checks made in base code compare against this class rather than the parent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference it is given or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1806:Do not ignore method results", Justification = "Constructor requests a Handle, not created instance.")]
		protected AppwallAdTeaserView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its (Context) constructor. The base call passes
		/// IntPtr.Zero, so no handle is set until this body sets one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppwallAdTeaserView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle here means the wrapper was already bound to a Java object before
			// this body ran, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; a null context goes in as IntPtr.Zero, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class instead of this exact class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance, so this object already refers to the new Java instance
				// when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the call is over, because only its raw
				// handle sits in the argument array and nothing else holds the wrapper.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate cache for Java's getBanner callback; it is filled on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getBanner;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Banner getter; the runtime asks for this delegate
		/// when it binds the Java method to managed code, and it gets the same instance every time
		/// after the first.
		/// </summary>
		static Delegate GetGetBannerHandler ()
		{
			if (cb_getBanner == null)
				cb_getBanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBanner);
			return cb_getBanner;
		}

		/// <summary>
		/// Entry point when Java calls getBanner on an object backed by a managed subclass.
		/// native__this is borrowed from the JNI call, hence DoNotTransfer. The result goes back as
		/// a new local reference, and a null Banner is returned as a zero handle, which Java sees
		/// as null.
		/// </summary>
		static IntPtr n_GetBanner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Banner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getBanner virtually, so a Java override runs. GetObject with TransferLocalRef
		/// takes over the returned local reference, and a null Java result gives null.
		/// </summary>
		public virtual unsafe global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner Banner {
			[Register ("getBanner", "()Lcom/my/target/nativeads/banners/NativeAppwallBanner;", "GetGetBannerHandler")]
			get {
				const string __id = "getBanner.()Lcom/my/target/nativeads/banners/NativeAppwallBanner;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getBannerIconImageView callback, filled on first use like cb_getBanner.
		/// </summary>
		static Delegate cb_getBannerIconImageView;
#pragma warning disable 0169
		static Delegate GetGetBannerIconImageViewHandler ()
		{
			if (cb_getBannerIconImageView == null)
				cb_getBannerIconImageView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBannerIconImageView);
			return cb_getBannerIconImageView;
		}

		/// <summary>
		/// Java-side entry for getBannerIconImageView; it reads the managed property so an override
		/// in a managed subclass supplies the view.
		/// </summary>
		static IntPtr n_GetBannerIconImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerIconImageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the ImageView that the Java object reports for the banner icon; the managed
		/// wrapper takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView BannerIconImageView {
			[Register ("getBannerIconImageView", "()Landroid/widget/ImageView;", "GetGetBannerIconImageViewHandler")]
			get {
				const string __id = "getBannerIconImageView.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getCoinsCountTextView callback.
		/// </summary>
		static Delegate cb_getCoinsCountTextView;
#pragma warning disable 0169
		static Delegate GetGetCoinsCountTextViewHandler ()
		{
			if (cb_getCoinsCountTextView == null)
				cb_getCoinsCountTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoinsCountTextView);
			return cb_getCoinsCountTextView;
		}

		/// <summary>
		/// Resolves the managed peer for the borrowed Java reference and returns its
		/// CoinsCountTextView as a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetCoinsCountTextView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CoinsCountTextView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the coins-count TextView from Java by a virtual call; a null Java field gives null
		/// here.
		/// </summary>
		public virtual unsafe global::Android.Widget.TextView CoinsCountTextView {
			[Register ("getCoinsCountTextView", "()Landroid/widget/TextView;", "GetGetCoinsCountTextViewHandler")]
			get {
				const string __id = "getCoinsCountTextView.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getCoinsIconImageView callback.
		/// </summary>
		static Delegate cb_getCoinsIconImageView;
#pragma warning disable 0169
		static Delegate GetGetCoinsIconImageViewHandler ()
		{
			if (cb_getCoinsIconImageView == null)
				cb_getCoinsIconImageView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoinsIconImageView);
			return cb_getCoinsIconImageView;
		}

		static IntPtr n_GetCoinsIconImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CoinsIconImageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as the other view getters, typed as ImageView; GetObject wraps the
		/// handle with an Android ImageView wrapper.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView CoinsIconImageView {
			[Register ("getCoinsIconImageView", "()Landroid/widget/ImageView;", "GetGetCoinsIconImageViewHandler")]
			get {
				const string __id = "getCoinsIconImageView.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getDescriptionTextView callback.
		/// </summary>
		static Delegate cb_getDescriptionTextView;
#pragma warning disable 0169
		static Delegate GetGetDescriptionTextViewHandler ()
		{
			if (cb_getDescriptionTextView == null)
				cb_getDescriptionTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptionTextView);
			return cb_getDescriptionTextView;
		}

		static IntPtr n_GetDescriptionTextView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DescriptionTextView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the description TextView; each read makes a new JNI call rather than caching the
		/// view on the managed side.
		/// </summary>
		public virtual unsafe global::Android.Widget.TextView DescriptionTextView {
			[Register ("getDescriptionTextView", "()Landroid/widget/TextView;", "GetGetDescriptionTextViewHandler")]
			get {
				const string __id = "getDescriptionTextView.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getNotificationImageView callback.
		/// </summary>
		static Delegate cb_getNotificationImageView;
#pragma warning disable 0169
		static Delegate GetGetNotificationImageViewHandler ()
		{
			if (cb_getNotificationImageView == null)
				cb_getNotificationImageView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationImageView);
			return cb_getNotificationImageView;
		}

		static IntPtr n_GetNotificationImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NotificationImageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the notification ImageView, the view associated with RemoveNotification below.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView NotificationImageView {
			[Register ("getNotificationImageView", "()Landroid/widget/ImageView;", "GetGetNotificationImageViewHandler")]
			get {
				const string __id = "getNotificationImageView.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getOpenImageView callback.
		/// </summary>
		static Delegate cb_getOpenImageView;
#pragma warning disable 0169
		static Delegate GetGetOpenImageViewHandler ()
		{
			if (cb_getOpenImageView == null)
				cb_getOpenImageView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenImageView);
			return cb_getOpenImageView;
		}

		static IntPtr n_GetOpenImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenImageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the ImageView that Java's getOpenImageView reports.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView OpenImageView {
			[Register ("getOpenImageView", "()Landroid/widget/ImageView;", "GetGetOpenImageViewHandler")]
			get {
				const string __id = "getOpenImageView.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getStarsRatingView callback.
		/// </summary>
		static Delegate cb_getStarsRatingView;
#pragma warning disable 0169
		static Delegate GetGetStarsRatingViewHandler ()
		{
			if (cb_getStarsRatingView == null)
				cb_getStarsRatingView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStarsRatingView);
			return cb_getStarsRatingView;
		}

		static IntPtr n_GetStarsRatingView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StarsRatingView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other view getters, this one returns the library's StarsRatingView type, so
		/// GetObject wraps the handle with that binding class.
		/// </summary>
		public virtual unsafe global::Com.MY.Target.Common.Views.StarsRatingView StarsRatingView {
			[Register ("getStarsRatingView", "()Lcom/my/target/common/views/StarsRatingView;", "GetGetStarsRatingViewHandler")]
			get {
				const string __id = "getStarsRatingView.()Lcom/my/target/common/views/StarsRatingView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Common.Views.StarsRatingView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getStatusIconImageView callback.
		/// </summary>
		static Delegate cb_getStatusIconImageView;
#pragma warning disable 0169
		static Delegate GetGetStatusIconImageViewHandler ()
		{
			if (cb_getStatusIconImageView == null)
				cb_getStatusIconImageView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusIconImageView);
			return cb_getStatusIconImageView;
		}

		static IntPtr n_GetStatusIconImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StatusIconImageView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the status icon ImageView from Java.
		/// </summary>
		public virtual unsafe global::Android.Widget.ImageView StatusIconImageView {
			[Register ("getStatusIconImageView", "()Landroid/widget/ImageView;", "GetGetStatusIconImageViewHandler")]
			get {
				const string __id = "getStatusIconImageView.()Landroid/widget/ImageView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getTitleTextView callback.
		/// </summary>
		static Delegate cb_getTitleTextView;
#pragma warning disable 0169
		static Delegate GetGetTitleTextViewHandler ()
		{
			if (cb_getTitleTextView == null)
				cb_getTitleTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitleTextView);
			return cb_getTitleTextView;
		}

		static IntPtr n_GetTitleTextView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TitleTextView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the title TextView from Java.
		/// </summary>
		public virtual unsafe global::Android.Widget.TextView TitleTextView {
			[Register ("getTitleTextView", "()Landroid/widget/TextView;", "GetGetTitleTextViewHandler")]
			get {
				const string __id = "getTitleTextView.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isViewed callback. Its delegate signature ends in Z, for a boolean result,
		/// where the view getters use L for an object reference.
		/// </summary>
		static Delegate cb_isViewed;
#pragma warning disable 0169
		static Delegate GetIsViewedHandler ()
		{
			if (cb_isViewed == null)
				cb_isViewed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsViewed);
			return cb_isViewed;
		}

		/// <summary>
		/// A boolean result needs no handle conversion, so the managed value is returned to Java as
		/// it is.
		/// </summary>
		static bool n_IsViewed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Viewed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setViewed callback, one boolean parameter and no result.
		/// </summary>
		static Delegate cb_setViewed_Z;
#pragma warning disable 0169
		static Delegate GetSetViewed_ZHandler ()
		{
			if (cb_setViewed_Z == null)
				cb_setViewed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetViewed_Z);
			return cb_setViewed_Z;
		}

		/// <summary>
		/// Java passes the flag as a plain bool; assigning the property runs the managed setter, so
		/// a subclass override of Viewed sees the write.
		/// </summary>
		static void n_SetViewed_Z (IntPtr jnienv, IntPtr native__this, bool viewed)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Viewed = viewed;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only property here with both a getter and a setter, mapped to Java isViewed and
		/// setViewed respectively.
		/// </summary>
		public virtual unsafe bool Viewed {
			[Register ("isViewed", "()Z", "GetIsViewedHandler")]
			get {
				const string __id = "isViewed.()Z";
				try {
					// InvokeVirtualBooleanMethod gives a bool directly, so there is no reference
					// to release and the finally block has nothing to do.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setViewed", "(Z)V", "GetSetViewed_ZHandler")]
			set {
				const string __id = "setViewed.(Z)V";
				// The argument array is filled outside the try because a bool holds no managed
				// object that would need to be kept alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getVotesCountTextView;
#pragma warning disable 0169
		static Delegate GetGetVotesCountTextViewHandler ()
		{
			if (cb_getVotesCountTextView == null)
				cb_getVotesCountTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVotesCountTextView);
			return cb_getVotesCountTextView;
		}

		static IntPtr n_GetVotesCountTextView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VotesCountTextView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Widget.TextView VotesCountTextView {
			[Register ("getVotesCountTextView", "()Landroid/widget/TextView;", "GetGetVotesCountTextViewHandler")]
			get {
				const string __id = "getVotesCountTextView.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the removeNotification callback, no parameters and no result.
		/// </summary>
		static Delegate cb_removeNotification;
#pragma warning disable 0169
		static Delegate GetRemoveNotificationHandler ()
		{
			if (cb_removeNotification == null)
				cb_removeNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveNotification);
			return cb_removeNotification;
		}

		/// <summary>
		/// Lets Java reach a managed override of RemoveNotification even though the managed method
		/// is protected.
		/// </summary>
		static void n_RemoveNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNotification ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so managed code outside subclasses cannot call it; it calls Java
		/// removeNotification virtually with no arguments.
		/// </summary>
		[Register ("removeNotification", "()V", "GetRemoveNotificationHandler")]
		protected virtual unsafe void RemoveNotification ()
		{
			const string __id = "removeNotification.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setNativeAppwallBanner callback; the long name encodes the parameter type
		/// and is used as it stands.
		/// </summary>
		static Delegate cb_setNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_;
#pragma warning disable 0169
		static Delegate GetSetNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_Handler ()
		{
			if (cb_setNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ == null)
				cb_setNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_);
			return cb_setNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_;
		}

		/// <summary>
		/// The banner handle is borrowed from the JNI call, hence DoNotTransfer; a zero
		/// native_banner becomes a null banner before the managed method runs.
		/// </summary>
		static void n_SetNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_banner)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner banner = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (native_banner, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeAppwallBanner (banner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a banner to the Java view; Banner reads back whatever the Java side reports after
		/// this call.
		/// </summary>
		[Register ("setNativeAppwallBanner", "(Lcom/my/target/nativeads/banners/NativeAppwallBanner;)V", "GetSetNativeAppwallBanner_Lcom_dorrizo_nativeads_banners_NativeAppwallBanner_Handler")]
		public virtual unsafe void SetNativeAppwallBanner (global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner banner)
		{
			const string __id = "setNativeAppwallBanner.(Lcom/my/target/nativeads/banners/NativeAppwallBanner;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null banner is sent as IntPtr.Zero, so Java receives null rather than the call
				// failing on the managed side.
				__args [0] = new JniArgumentValue ((banner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) banner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the banner wrapper alive through the call, since only its raw handle is in
				// the argument array.
				GC.KeepAlive (banner);
			}
		}

		/// <summary>
		/// Shared member table for every instance; it binds this managed type to its Java class by
		/// JNI name and looks up methods by the __id strings used above. Renaming either the Java
		/// path or an __id would break lookups at run time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/AppwallAdTeaserView", typeof (AppwallAdTeaserView));
	}
}
