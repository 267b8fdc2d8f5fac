/*
 * Exposes the Java class AppwallAdView.AppwallCardPlaceholder to .NET. It is a FrameLayout built
 * around an AppwallAdTeaserView. The public constructor creates the Java object from a teaser view
 * and a context. The View property reads that teaser view back through getView. n_GetView carries
 * Java calls of getView onto the managed property, so both directions go through the same virtual
 * member.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views
{
	public partial class AppwallAdView {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallCardPlaceholder']"
		[global::Android.Runtime.Register ("com/my/target/nativeads/views/AppwallAdView$AppwallCardPlaceholder", DoNotGenerateAcw=true)]
		public partial class AppwallCardPlaceholder : global::Android.Widget.FrameLayout {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/AppwallAdView$AppwallCardPlaceholder", typeof (AppwallCardPlaceholder));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppwallCardPlaceholder); }
			}

			protected AppwallCardPlaceholder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallCardPlaceholder']/constructor[@name='AppwallAdView.AppwallCardPlaceholder' and count(parameter)=2 and parameter[1][@type='com.my.target.nativeads.views.AppwallAdTeaserView'] and parameter[2][@type='android.content.Context']]"
			[Register (".ctor", "(Lcom/my/target/nativeads/views/AppwallAdTeaserView;Landroid/content/Context;)V", "")]
			public unsafe AppwallCardPlaceholder (global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView view, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already attached to this wrapper, so no
				// new one is built.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The teaser view's handle is read through a cast to Java.Lang.Object. A null
					// view becomes a null Java reference, and the slot order follows the
					// (AppwallAdTeaserView, Context) signature.
					__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/my/target/nativeads/views/AppwallAdTeaserView;Landroid/content/Context;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/my/target/nativeads/views/AppwallAdTeaserView;Landroid/content/Context;)V", this, __args);
				} finally {
					// Both arguments stay reachable until creation has finished or thrown.
					GC.KeepAlive (view);
					GC.KeepAlive (context);
				}
			}

			static Delegate cb_getView;
#pragma warning disable 0169
			static Delegate GetGetViewHandler ()
			{
				if (cb_getView == null)
					cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
				return cb_getView;
			}

			static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
			{
				// The managed property's result is turned into a new local reference for Java to
				// receive as the return value.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdView.AppwallCardPlaceholder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).View);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallCardPlaceholder']/method[@name='getView' and count(parameter)=0]"
			public virtual unsafe global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView View {
				[Register ("getView", "()Lcom/my/target/nativeads/views/AppwallAdTeaserView;", "GetGetViewHandler")]
				get {
					const string __id = "getView.()Lcom/my/target/nativeads/views/AppwallAdTeaserView;";
			
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The returned local reference is handed to the wrapper, so the caller
						// does not release it. An empty handle gives null.
						return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.AppwallAdTeaserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}
	}
}
