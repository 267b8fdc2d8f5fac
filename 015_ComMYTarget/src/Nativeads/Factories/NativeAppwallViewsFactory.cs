/*
 * Exposes a Java factory class to C# so callers can obtain appwall ad views built on the Java
 * side. Each static method packs its managed arguments into a JNI argument array and invokes the
 * matching Java static method through the shared peer-member table. It then wraps the returned
 * local reference as a managed view object. The public constructor creates a matching Java
 * instance, while the protected one only wraps an existing handle.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.MY.Target.Common;
using Com.MY.Target.Nativeads.Banners;
using Com.MY.Target.Nativeads.Factories;
using Com.MY.Target.Nativeads.Views;
using Java.Lang;
using System;

namespace Com.MY.Target.Nativeads.Factories
{
	[Register ("com/my/target/nativeads/factories/NativeAppwallViewsFactory", DoNotGenerateAcw = true)]
	public class NativeAppwallViewsFactory : Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table keyed by the Java class path. It resolves and caches the class
		/// reference and method IDs that every call in this class uses, so the JNI signature
		/// strings in the methods must match the Java side exactly.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/factories/NativeAppwallViewsFactory", typeof (NativeAppwallViewsFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; no new Java instance is
		/// created.
		/// </summary>
		protected NativeAppwallViewsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NativeAppwallViewsFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java peer already exists, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java peer type; SetHandle then
			// takes ownership of the local reference before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("getAppwallAppView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdTeaserView;", "")]
		public static unsafe AppwallAdTeaserView GetAppwallAppView (Context context)
		{
			const string __id = "getAppwallAppView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdTeaserView;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a zero handle yields null.
				return Java.Lang.Object.GetObject<AppwallAdTeaserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (context);
			}
		}

		[Register ("getAppwallAppView", "(Lcom/my/target/nativeads/banners/NativeAppwallBanner;Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdTeaserView;", "")]
		public static unsafe AppwallAdTeaserView GetAppwallAppView (NativeAppwallBanner banner, Context context)
		{
			const string __id = "getAppwallAppView.(Lcom/my/target/nativeads/banners/NativeAppwallBanner;Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdTeaserView;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				// Arguments go in the order of the Java signature: banner first, then context.
				__args [0] = new Java.Interop.JniArgumentValue (banner == null ? IntPtr.Zero : banner.Handle);
				__args [1] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<AppwallAdTeaserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (banner);
				GC.KeepAlive (context);
			}
		}

		[Register ("getAppwallView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdView;", "")]
		public static unsafe AppwallAdView GetAppwallView (Context context)
		{
			const string __id = "getAppwallView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/AppwallAdView;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<AppwallAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}
	}

}
