/*
 * Binds a Java manager class, whose one call here is the static GetBidderToken. That call passes
 * an Android context to Java and returns the resulting Java string as a .NET string, using the
 * same member-cache and constructor pattern as the other bindings.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.MY.Target.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoManager']"
	[global::Android.Runtime.Register ("com/my/target/common/DorriZoManager", DoNotGenerateAcw=true)]
	public class DorriZoManager : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached JNI member lookups for DorriZoManager.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/my/target/common/DorriZoManager", typeof (DorriZoManager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DorriZoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoManager']/constructor[@name='DorriZoManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DorriZoManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this wrapper is only
			// being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The handle is set before FinishCreateInstance runs the Java ()V constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.common']/class[@name='DorriZoManager']/method[@name='getBidderToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getBidderToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetBidderToken (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBidderToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// GetString converts the result and releases its local reference; a null Java
				// string becomes a null .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call returns, so its handle
				// is not collected while Java still uses it.
				GC.KeepAlive (context);
			}
		}

	}
}
