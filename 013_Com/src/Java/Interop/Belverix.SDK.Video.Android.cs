/*
 * Registers no extra package mappings and binds a Java BroadcastReceiver subclass as a managed
 * peer. RegisterPackages passes empty arrays to TypeManager. Lookup maps a Java type name through
 * a mapping list to a loaded .NET type and returns null when either step finds nothing. An
 * IAVideoKit is either created from managed code, which makes its Java object through _members, or
 * wrapped around an existing reference. OnReceive calls go to Java's onReceive, and
 * n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ carries calls from Java into a
 * managed override.
 */
namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		public static void RegisterPackages()
		{
			global::Java.Interop.TypeManager.RegisterPackages(new string[] {}, new global::System.Converter<string, global::System.Type>[]{});
		}

		static global::System.Type Lookup(string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping(mappings, javaType);
			// A missing mapping returns null before Type.GetType, which itself gives null for a
			// name it cannot load.
			if (type == null)
				return null;
			return global::System.Type.GetType(type);
		}
	}
}

namespace Com.Belverix.Torranor.Sdk.Video
{
	[global::Android.Runtime.RegisterAttribute("com/belverix/torranor/sdk/video/IAVideoKit", DoNotGenerateAcw=true)]
	public class IAVideoKit : global::Android.Content.BroadcastReceiver
	{
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer adopts it.
		/// </summary>
		protected IAVideoKit (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		unsafe public IAVideoKit ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, the Java object exists and is not created a second time.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The runtime type is passed instead of IAVideoKit, so the created Java object can
			// match a managed subclass. SetHandle adopts the new local reference before
			// FinishCreateInstance runs the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", (this), null);
		}

		private static  global::System.Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native wrapper on the first request and caches it; the Register attribute on
		/// OnReceive names this method so that Java's onReceive can be bound to the callback below.
		/// </summary>
		private static  global::System.Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		private static  void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			// All three references belong to the Java caller, so they are wrapped with
			// DoNotTransfer. The call to OnReceive is virtual, so a managed override runs.
			global::Com.Belverix.Torranor.Sdk.Video.IAVideoKit __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.Video.IAVideoKit> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/video/IAVideoKit", typeof (global::Com.Belverix.Torranor.Sdk.Video.IAVideoKit));


		[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		unsafe public override void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument becomes a zero handle, which Java receives as null.
				__a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __a);
			} finally {
				// Keeps p0 and p1 reachable until the JNI call has returned, so their Java
				// references are not released while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
