/*
 * Binds an abstract Java class with two static factories and four string accessors. Get and Parse
 * turn a .NET string into a Java string, call the Java static method and wrap the object it
 * returns. Java objects whose managed type would be the abstract MimeType are wrapped by
 * MimeTypeInvoker, whose overrides call the Java methods and convert the strings they return.
 * Managed subclasses work the other way: the Register attributes name the Get*Handler connectors,
 * whose n_ methods take a Java call, run the managed override and return its string as a new Java
 * string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/MimeType", DoNotGenerateAcw=true)]
	public abstract class MimeType : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer members for the Java class; the static calls in Get and Parse and the
		/// ThresholdClass lookup all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/MimeType", typeof (MimeType));

		/// <summary>
		/// Holds the marshaling delegate for charset once GetCharsetHandler builds it; the other
		/// cb_ fields do the same for their methods.
		/// </summary>
		static Delegate cb_charset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='charset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("charset", "()Ljava/lang/String;", "GetCharsetHandler")]
		public abstract string Charset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lcom/ralvato/sdk/net/MimeType;", "")]
		public static unsafe global::Com.Ralvato.Sdk.Net.MimeType Get (string @string)
		{
			// NewString makes a local reference that the finally block deletes, whether the static
			// call returns or throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// The id string joins the Java method name and its JNI signature with a dot, which
				// is the key the peer-member table uses to find the method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lcom/ralvato/sdk/net/MimeType;", __args);
				// The returned local reference is transferred to the wrapper, so only the argument
				// string needs deleting here.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Lcom/ralvato/sdk/net/MimeType;", "")]
		public static unsafe global::Com.Ralvato.Sdk.Net.MimeType Parse (string @string)
		{
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// Same steps as Get, calling the Java parse method instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Lcom/ralvato/sdk/net/MimeType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		static Delegate cb_string;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='string' and count(parameter)=0]"
		[global::Android.Runtime.Register ("string", "()Ljava/lang/String;", "GetStringHandler")]
		public abstract string String ();

		static Delegate cb_subtype;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='subtype' and count(parameter)=0]"
		[global::Android.Runtime.Register ("subtype", "()Ljava/lang/String;", "GetSubtypeHandler")]
		public abstract string Subtype ();

		static Delegate cb_type;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/method[@name='type' and count(parameter)=0]"
		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler")]
		public abstract string Type ();

		/// <summary>
		/// Hides the inherited member with this class's own Java class handle, taken from the
		/// peer-member table.
		/// </summary>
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

		protected MimeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='MimeType']/constructor[@name='MimeType' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MimeType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this object, so a second
			// Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// peer class rather than the abstract one; SetHandle then takes over the local
			// reference, and FinishCreateInstance runs the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetCharsetHandler ()
		{
			if (cb_charset == null)
				cb_charset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Charset);
			return cb_charset;
		}

		static IntPtr n_Charset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.MimeType __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local string reference owned by the
			// caller.
			return JNIEnv.NewString (__this.Charset ());
		}

		static Delegate GetStringHandler ()
		{
			if (cb_string == null)
				cb_string = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_String);
			return cb_string;
		}

		static IntPtr n_String (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.MimeType __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.String ());
		}

		static Delegate GetSubtypeHandler ()
		{
			if (cb_subtype == null)
				cb_subtype = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Subtype);
			return cb_subtype;
		}

		static IntPtr n_Subtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.MimeType __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Subtype ());
		}

		static Delegate GetTypeHandler ()
		{
			if (cb_type == null)
				cb_type = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Type);
			return cb_type;
		}

		static IntPtr n_Type (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.MimeType __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.MimeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type ());
		}

	}

	[global::Android.Runtime.Register ("com/ralvato/sdk/net/MimeType", DoNotGenerateAcw=true)]
	internal class MimeTypeInvoker : MimeType {

		/// <summary>
		/// Concrete wrapper for Java objects seen as MimeType; it adds no state and simply forwards
		/// to the base constructor.
		/// </summary>
		public MimeTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate peer-member table keyed to this invoker type; ThresholdType reports it, while
		/// ThresholdClass stays the one inherited from MimeType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/MimeType", typeof (MimeTypeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("charset", "()Ljava/lang/String;", "GetCharsetHandler")]
		public override unsafe string Charset ()
		{
			const string __id = "charset.()Ljava/lang/String;";
			// InvokeAbstractObjectMethod calls the Java method on this object; GetString converts
			// the returned local reference to a .NET string and, because of TransferLocalRef,
			// frees it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.Register ("string", "()Ljava/lang/String;", "GetStringHandler")]
		public override unsafe string String ()
		{
			const string __id = "string.()Ljava/lang/String;";
			// Same call-and-convert pattern as Charset, for the Java string method.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.Register ("subtype", "()Ljava/lang/String;", "GetSubtypeHandler")]
		public override unsafe string Subtype ()
		{
			const string __id = "subtype.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler")]
		public override unsafe string Type ()
		{
			// Same pattern for type; the method name and signature in the id must match the
			// Register attribute above.
			const string __id = "type.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
