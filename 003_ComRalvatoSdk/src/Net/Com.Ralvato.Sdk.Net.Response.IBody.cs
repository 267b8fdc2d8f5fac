/*
 * Maps the Java Body type, which reports a content length and supplies an input stream, to a C#
 * interface. It also defines an invoker that implements the interface by calling a wrapped Java
 * object. C# callers get the Java stream as a System.IO.Stream, and when Java calls a managed
 * implementation, its Stream is turned back into a Java InputStream. The invoker looks up method
 * IDs itself with JNIEnv calls against the object's concrete class, which it holds as a global
 * reference until Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Com.Ralvato.Sdk.Net
{
	public abstract partial class Response {

	//Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Body']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Response$Body", "", "Com.Ralvato.Sdk.Net.Response/IBodyInvoker")]
	public interface IBody : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Body']/method[@name='contentLength' and count(parameter)=0]"
		[Register ("contentLength", "()J", "GetContentLengthHandler:Com.Ralvato.Sdk.Net.Response/IBodyInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		long ContentLength ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.net']/class[@name='Response']/class[@name='Body']/method[@name='source' and count(parameter)=0]"
		[Register ("source", "()Ljava/io/InputStream;", "GetSourceHandler:Com.Ralvato.Sdk.Net.Response/IBodyInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::System.IO.Stream Source ();

	}

	/// <summary>
	/// The Register attribute on IBody names this type, so the runtime uses it to wrap Java Body
	/// objects that reach C# as IBody.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralvato/sdk/net/Response$Body", DoNotGenerateAcw=true)]
	internal class IBodyInvoker : global::Java.Lang.Object, IBody {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/net/Response$Body", typeof (IBodyInvoker));

		/// <summary>
		/// Declared Java Body class; it is used only by Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the abstract bindings, this reports the concrete class of the wrapped object,
		/// held per instance, not the declared Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is set in the constructor,
		/// freed in Dispose, and the method lookups below use it.
		/// </summary>
		IntPtr class_ref;

		public static IBody GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.Net.Response.IBody> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that is not a Body fails
		/// with InvalidCastException naming its real Java class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.net.Response.Body"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference and zeroes it, so a repeated Dispose skips the delete; the
		/// base then releases the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBodyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_contentLength;
#pragma warning disable 0169
		static Delegate GetContentLengthHandler ()
		{
			if (cb_contentLength == null)
				cb_contentLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ContentLength);
			return cb_contentLength;
		}

		/// <summary>
		/// Java calls contentLength on a managed IBody through here, and the long goes back as a
		/// jlong.
		/// </summary>
		static long n_ContentLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response.IBody __this = global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.Net.Response.IBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentLength ();
		}
#pragma warning restore 0169

		IntPtr id_contentLength;
		public long ContentLength ()
		{
			// The method ID is looked up once per wrapper and cached in this instance field; it
			// stays valid while the class is loaded.
			if (id_contentLength == IntPtr.Zero)
				id_contentLength = JNIEnv.GetMethodID (class_ref, "contentLength", "()J");
			return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_contentLength);
		}

		static Delegate cb_source;
#pragma warning disable 0169
		static Delegate GetSourceHandler ()
		{
			if (cb_source == null)
				cb_source = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Source);
			return cb_source;
		}

		static IntPtr n_Source (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.Net.Response.IBody __this = global::Java.Lang.Object.GetObject<Com.Ralvato.Sdk.Net.Response.IBody> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter wraps the managed Stream in a Java InputStream and returns a
			// local reference to it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.Source ());
		}
#pragma warning restore 0169

		IntPtr id_source;
		public global::System.IO.Stream Source ()
		{
			if (id_source == IntPtr.Zero)
				id_source = JNIEnv.GetMethodID (class_ref, "source", "()Ljava/io/InputStream;");
			// InputStreamInvoker takes over the returned local reference, so reads on the managed
			// Stream go through to the Java stream.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_source), JniHandleOwnership.TransferLocalRef);
		}

	}
	}
}
