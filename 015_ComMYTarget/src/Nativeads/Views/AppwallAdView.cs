/*
 * Exposes the Java view class AppwallAdView to .NET as a FrameLayout subclass whose members
 * forward over JNI to a backing Java object. The constructor creates that Java object through
 * _members. Each public virtual method packs its arguments into a stack array of JniArgumentValue
 * and invokes the Java method by its "name.signature" key. Calls coming from Java arrive in the
 * static n_ methods, which the runtime finds through the handler name in each Register attribute.
 * Each n_ method looks up the managed wrapper and calls the matching public virtual method. The
 * BannerClick and BannersShow events share one listener implementor, which is installed through
 * SetAppwallAdViewListener.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView']"
	[global::Android.Runtime.Register ("com/my/target/nativeads/views/AppwallAdView", DoNotGenerateAcw=true)]
	public partial class AppwallAdView : global::Android.Widget.FrameLayout, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Widget.AbsListView.IOnScrollListener, global::Android.Widget.AdapterView.IOnItemClickListener {

		/// <summary>
		/// Holds the JNI class reference and the method lookup caches for the Java AppwallAdView
		/// class. Every member below routes its calls through this object, keyed by
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/AppwallAdView", typeof (AppwallAdView));

		/// <summary>
		/// Raw JNI handle of the Java class. It is declared new so this type reports its own class
		/// instead of the FrameLayout one it inherits.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the base object machinery resolve methods against
		/// AppwallAdView rather than against FrameLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. The runtime uses them to tell a plain instance apart from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppwallAdView); }
		}

		/// <summary>
		/// Wraps an existing Java object by its handle, as the n_ callbacks need when Java passes a
		/// reference in. transfer says whether this wrapper takes over the passed reference.
		/// </summary>
		protected AppwallAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppwallAdView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle means a Java object is already attached to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument is the context's JNI handle, or a null Java reference when
				// context is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// The runtime type is passed so the Java object can be created for a managed
				// subclass as well as for AppwallAdView itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new local reference is given to the wrapper, which takes ownership of it.
				// SetHandle must run before FinishCreateInstance, which completes construction
				// against this wrapper using the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI calls finish, even if they throw, so its
				// Java reference is not released while __args still holds it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate that JNI uses for Java calls of notifyDataSetChanged. It is built on the
		/// first request and then reused.
		/// </summary>
		static Delegate cb_notifyDataSetChanged;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on NotifyDataSetChanged. The runtime
		/// calls it to get the native entry point.
		/// </summary>
		static Delegate GetNotifyDataSetChangedHandler ()
		{
			if (cb_notifyDataSetChanged == null)
				cb_notifyDataSetChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyDataSetChanged);
			return cb_notifyDataSetChanged;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking over
		/// its reference, then runs the public virtual method.
		/// </summary>
		static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyDataSetChanged ();
		}
#pragma warning restore 0169

		[Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
		public virtual unsafe void NotifyDataSetChanged ()
		{
			const string __id = "notifyDataSetChanged.()V";
			// The null argument pointer fits the ()V signature. For a managed subclass,
			// InvokeVirtualVoidMethod calls the Java implementation without virtual dispatch, so
			// an override that calls base does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls of onGlobalLayout, filled the same way as the one for
		/// notifyDataSetChanged.
		/// </summary>
		static Delegate cb_onGlobalLayout;
#pragma warning disable 0169
		static Delegate GetOnGlobalLayoutHandler ()
		{
			if (cb_onGlobalLayout == null)
				cb_onGlobalLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnGlobalLayout);
			return cb_onGlobalLayout;
		}

		static void n_OnGlobalLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGlobalLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements the IOnGlobalLayoutListener interface that the class declares, by forwarding
		/// to the Java implementation.
		/// </summary>
		[Register ("onGlobalLayout", "()V", "GetOnGlobalLayoutHandler")]
		public virtual unsafe void OnGlobalLayout ()
		{
			const string __id = "onGlobalLayout.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
#pragma warning disable 0169
		static Delegate GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
		{
			if (cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
				cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIJ_V) n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ);
			return cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
		}

		/// <summary>
		/// The parent and view handles are wrapped without taking ownership. position and id arrive
		/// as plain int and long values and pass through unchanged.
		/// </summary>
		static void n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, IntPtr native_view, int position, long id)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AdapterView parent = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnItemClick (parent, view, position, id);
		}
#pragma warning restore 0169

		[Register ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
		public virtual unsafe void OnItemClick (global::Android.Widget.AdapterView parent, global::Android.Views.View view, int position, long id)
		{
			const string __id = "onItemClick.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V";
			try {
				// The four slots follow the (AdapterView, View, int, long) order of the signature.
				// A null parent or view becomes a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
				__args [2] = new JniArgumentValue (position);
				__args [3] = new JniArgumentValue (id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the Java call has returned or thrown.
				GC.KeepAlive (parent);
				GC.KeepAlive (view);
			}
		}

		static Delegate cb_onScroll_Landroid_widget_AbsListView_III;
#pragma warning disable 0169
		static Delegate GetOnScroll_Landroid_widget_AbsListView_IIIHandler ()
		{
			if (cb_onScroll_Landroid_widget_AbsListView_III == null)
				cb_onScroll_Landroid_widget_AbsListView_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnScroll_Landroid_widget_AbsListView_III);
			return cb_onScroll_Landroid_widget_AbsListView_III;
		}

		/// <summary>
		/// The three counts are passed through unchanged. For example, first item 3, 5 visible and
		/// 40 in total reach OnScroll as 3, 5 and 40.
		/// </summary>
		static void n_OnScroll_Landroid_widget_AbsListView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AbsListView view = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnScroll (view, firstVisibleItem, visibleItemCount, totalItemCount);
		}
#pragma warning restore 0169

		[Register ("onScroll", "(Landroid/widget/AbsListView;III)V", "GetOnScroll_Landroid_widget_AbsListView_IIIHandler")]
		public virtual unsafe void OnScroll (global::Android.Widget.AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			const string __id = "onScroll.(Landroid/widget/AbsListView;III)V";
			try {
				// Slot order matches the (AbsListView, int, int, int) signature. The view goes
				// first and the counts follow in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
				__args [1] = new JniArgumentValue (firstVisibleItem);
				__args [2] = new JniArgumentValue (visibleItemCount);
				__args [3] = new JniArgumentValue (totalItemCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		static Delegate cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
#pragma warning disable 0169
		static Delegate GetOnScrollStateChanged_Landroid_widget_AbsListView_IHandler ()
		{
			if (cb_onScrollStateChanged_Landroid_widget_AbsListView_I == null)
				cb_onScrollStateChanged_Landroid_widget_AbsListView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnScrollStateChanged_Landroid_widget_AbsListView_I);
			return cb_onScrollStateChanged_Landroid_widget_AbsListView_I;
		}

		/// <summary>
		/// Java passes the scroll state as a raw int.
		/// </summary>
		static void n_OnScrollStateChanged_Landroid_widget_AbsListView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int scrollState)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AbsListView view = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_view, JniHandleOwnership.DoNotTransfer);
			// The cast to ScrollState keeps the number as it is, so an int with no named enum
			// member still reaches OnScrollStateChanged.
			global::Android.Widget.ScrollState scrollState1 = (global::Android.Widget.ScrollState) scrollState;
			__this.OnScrollStateChanged (view, scrollState1);
		}
#pragma warning restore 0169

		[Register ("onScrollStateChanged", "(Landroid/widget/AbsListView;I)V", "GetOnScrollStateChanged_Landroid_widget_AbsListView_IHandler")]
		public virtual unsafe void OnScrollStateChanged (global::Android.Widget.AbsListView view, [global::Android.Runtime.GeneratedEnum] global::Android.Widget.ScrollState scrollState)
		{
			const string __id = "onScrollStateChanged.(Landroid/widget/AbsListView;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
				__args [1] = new JniArgumentValue ((int) scrollState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setAppwallAdViewListener.
		/// </summary>
		static Delegate cb_setAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_;
#pragma warning disable 0169
		static Delegate GetSetAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_Handler ()
		{
			if (cb_setAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_ == null)
				cb_setAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_);
			return cb_setAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_;
		}

		/// <summary>
		/// The Java listener is wrapped as IAppwallAdViewListener. For a Java object that has no
		/// managed peer, the runtime uses the invoker type named in the interface's Register
		/// attribute.
		/// </summary>
		static void n_SetAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.MY.Target.Nativeads.Views.AppwallAdView __this = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener listener = global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetAppwallAdViewListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the implementor that currently backs the events. BannerClick and
		/// BannersShow both use it, so both events run through one Java listener. Because the
		/// reference is weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetAppwallAdViewListener;
		
		[Register ("setAppwallAdViewListener", "(Lcom/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener;)V", "GetSetAppwallAdViewListener_Lcom_dorrizo_nativeads_views_AppwallAdView_AppwallAdViewListener_Handler")]
		public virtual unsafe void SetAppwallAdViewListener (global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener listener)
		{
			const string __id = "setAppwallAdViewListener.(Lcom/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's handle is taken through a cast to Java.Lang.Object, so an
				// implementation that does not derive from Java.Lang.Object makes this cast throw.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
		
		/// <summary>
		/// Adding a handler first checks weak_implementor_SetAppwallAdViewListener. Only when no
		/// live implementor is held does it create one and register it through
		/// SetAppwallAdViewListener. Otherwise the handler is added to the existing implementor.
		/// </summary>
		public event EventHandler<BannerClickEventArgs> BannerClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener, global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor>(
						ref weak_implementor_SetAppwallAdViewListener,
						__CreateIAppwallAdViewListenerImplementor,
						SetAppwallAdViewListener,
						__h => __h.OnBannerClickHandler += value);
			}
			// Removing a handler detaches it from the implementor. Once __IsEmpty reports that
			// neither event has handlers left, SetAppwallAdViewListener(null) clears the Java
			// listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener, global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor>(
						ref weak_implementor_SetAppwallAdViewListener,
						global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor.__IsEmpty,
						__v => SetAppwallAdViewListener (null),
						__h => __h.OnBannerClickHandler -= value);
			}
		}
		
		/// <summary>
		/// Follows the same pattern as BannerClick on the same shared implementor. Subscribing to
		/// both events installs a single Java listener, and that listener is cleared only when both
		/// events are empty.
		/// </summary>
		public event EventHandler<BannersShowEventArgs> BannersShow {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener, global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor>(
						ref weak_implementor_SetAppwallAdViewListener,
						__CreateIAppwallAdViewListenerImplementor,
						SetAppwallAdViewListener,
						__h => __h.OnBannersShowHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListener, global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor>(
						ref weak_implementor_SetAppwallAdViewListener,
						global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor.__IsEmpty,
						__v => SetAppwallAdViewListener (null),
						__h => __h.OnBannersShowHandler -= value);
			}
		}
		
		/// <summary>
		/// Passes this view as the sender that the implementor hands to every event handler.
		/// </summary>
		private global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor __CreateIAppwallAdViewListenerImplementor ()
		{
			return new global::Com.MY.Target.Nativeads.Views.AppwallAdView.IAppwallAdViewListenerImplementor (this);
		}

		// event args
		
		public partial class BannerClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries the banner from onBannerClick to BannerClick handlers, where it is exposed
			/// as P0.
			/// </summary>
			private global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0;
			
			public BannerClickEventArgs (global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner p0)
			{
				this.p0 = p0;
			}
			
			public global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner P0 {
				get { return this.p0; }
			}
		}
		
		public partial class BannersShowEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries the banner list from onBannersShow. The constructor stores the same IList
			/// reference it receives and does not copy it.
			/// </summary>
			private global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0;
			
			public BannersShowEventArgs (global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> p0)
			{
				this.p0 = p0;
			}
			
			public global::System.Collections.Generic.IList<global::Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> P0 {
				get { return this.p0; }
			}
		}
	}
}
