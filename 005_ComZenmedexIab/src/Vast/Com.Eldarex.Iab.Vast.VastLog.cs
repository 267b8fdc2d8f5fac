/*
 * Forwards calls from managed code to the static Java methods d, e and setLoggingLevel, the last
 * of which takes a Logger.LogLevel. Each overload turns its strings into Java string local
 * references and packs the arguments into a stack array whose size and order match the JNI
 * signature in its key. It then invokes the static method through the shared _members binding and
 * releases the strings in a finally block. Overloads with the same C# name differ only by
 * signature, so the key, not the C# name, decides which Java overload runs.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Zenmedex.Iab.Utils;
using Com.Zenmedex.Iab.Vast.Tags;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Zenmedex.Iab.Vast
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']"
	[Register ("com/zenmedex/iab/vast/VastLog", DoNotGenerateAcw=true)]
	public class VastLog : Java.Lang.Object
	{

		/// <summary>
		/// Class binding shared by every static method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/VastLog", typeof (VastLog));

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

		protected VastLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/constructor[@name='VastLog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VastLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already attached one to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='d' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;)V", "")]
		public static unsafe void D (string msg)
		{
			// The string becomes a Java local reference before the try, so the finally always has
			// a reference to release.
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;)V", __args);
			} finally {
				// Without this delete, repeated calls from a long-lived native frame would pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string subTag, string msg)
		{
			// Both strings are created before the try. The argument order, subTag then msg, must
			// match the '(Ljava/lang/String;Ljava/lang/String;)V' signature.
			var native_subTag = JNIEnv.NewString (subTag);
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_subTag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subTag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;)V", "")]
		public static unsafe void E (string msg)
		{
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string subTag, string msg)
		{
			// Same two-string shape as the D overload, but the key names the Java method e.
			var native_subTag = JNIEnv.NewString (subTag);
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_subTag);
				__args [1] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subTag);
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string subTag, string msg, global::Java.Lang.Throwable throwable)
		{
			var native_subTag = JNIEnv.NewString (subTag);
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_subTag);
				__args [1] = new JniArgumentValue (native_msg);
				// The throwable is already a Java object, so its existing handle is passed and no
				// reference is created or deleted for it. Null becomes a null reference.
				__args [2] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : throwable.Handle);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_subTag);
				JNIEnv.DeleteLocalRef (native_msg);
				// KeepAlive stops the throwable wrapper from being collected, which would release
				// its handle, before the Java call has finished.
				GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("e", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string msg, global::Java.Lang.Throwable throwable)
		{
			// This overload has the same parameter count as E(subTag, msg) and differs only in its
			// second parameter type. The '(Ljava/lang/String;Ljava/lang/Throwable;)V' key is what
			// selects the matching Java method.
			var native_msg = JNIEnv.NewString (msg);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : throwable.Handle);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastLog']/method[@name='setLoggingLevel' and count(parameter)=1 and parameter[1][@type='com.zenmedex.iab.utils.Logger.LogLevel']]"
		[Register ("setLoggingLevel", "(Lcom/zenmedex/iab/utils/Logger$LogLevel;)V", "")]
		public static unsafe void SetLoggingLevel (global::Com.Zenmedex.Iab.Utils.Logger.LogLevel logLevel)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The level object is passed by its handle like any other Java object, and null is
				// forwarded as a null reference.
				__args [0] = new JniArgumentValue ((logLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLoggingLevel.(Lcom/zenmedex/iab/utils/Logger$LogLevel;)V", __args);
			} finally {
				GC.KeepAlive (logLevel);
			}
		}

	}
}
