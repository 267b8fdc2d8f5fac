/*
 * Exposes a Java JSON object builder to managed code. Set overloads pair a property name with a
 * value of one of several kinds, SetNull passes only a property name, Merge takes a whole Gson
 * JsonObject, and Build yields the result as a JsonObject. Every call goes through the shared
 * _members table to the Java method with the matching signature and wraps the builder reference
 * that method returns, which allows chaining. Property names and string values become local Java
 * strings that each method frees in a finally block. Other values cross as their existing handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Builders {

	[global::Android.Runtime.Register ("io/gsonfire/builders/JsonObjectBuilder", DoNotGenerateAcw=true)]
	public sealed partial class JsonObjectBuilder : global::Java.Lang.Object, global::IO.Gsonfire.Builders.IJsonElementBuilder {

		/// <summary>
		/// Handle of the Java class that _members resolved, shared with ThresholdClass.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped, such as the builder returned by
		/// each chained call.
		/// </summary>
		internal JsonObjectBuilder (nint javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonObjectBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java-side creation when the peer already carries a handle, which avoids making
			// a second Java object for one managed instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// SetHandle gives the peer ownership of the local reference from the start step. This
			// happens before FinishCreateInstance completes construction with the same signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table keyed by the Java class name. Every method in this type looks up its Java
		/// target through it, using the name-and-signature string in __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/builders/JsonObjectBuilder", typeof (JsonObjectBuilder));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/google/gson/JsonObject;", "")]
		public unsafe global::GoogleGson.JsonObject Build ()
		{
			const string __id = "build.()Lcom/google/gson/JsonObject;";
			// Calls build on this instance with no arguments. It wraps the returned local
			// reference as a Gson JsonObject, which releases the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='com.google.gson.JsonObject']]"
		[global::Android.Runtime.Register ("merge", "(Lcom/google/gson/JsonObject;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Merge (global::GoogleGson.JsonObject jsonObject)
		{
			const string __id = "merge.(Lcom/google/gson/JsonObject;)Lio/gsonfire/builders/JsonObjectBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null jsonObject crosses as a zero handle. A non-null one is passed by its handle,
			// without handing over ownership.
			__args [0] = new JniArgumentValue ((object) jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.gson.JsonElement']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Lcom/google/gson/JsonElement;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Set (string property, global::GoogleGson.JsonElement value)
		{
			// The property name becomes a Java string owned by this method. It is created before
			// the try, so the finally block deletes it exactly once, whether set returns or
			// throws.
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				const string __id = "set.(Ljava/lang/String;Lcom/google/gson/JsonElement;)Lio/gsonfire/builders/JsonObjectBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				// A null value crosses as Java null through the zero handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wrapped with TransferLocalRef, so the wrapper releases the returned builder
				// reference rather than this method.
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.gsonfire.builders.JsonElementBuilder']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Lio/gsonfire/builders/JsonElementBuilder;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Set (string property, global::IO.Gsonfire.Builders.IJsonElementBuilder builder)
		{
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				const string __id = "set.(Ljava/lang/String;Lio/gsonfire/builders/JsonElementBuilder;)Lio/gsonfire/builders/JsonObjectBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				// The builder is passed as itself, by its handle, not as the result of its Build.
				// It must be a Java peer, or the cast to Java.Lang.Object fails.
				__args [1] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Ljava/lang/Boolean;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Set (string property, global::Java.Lang.Boolean value)
		{
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				const string __id = "set.(Ljava/lang/String;Ljava/lang/Boolean;)Lio/gsonfire/builders/JsonObjectBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				// Uses the Java Boolean box, so the value can be true, false or null.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Ljava/lang/Number;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Set (string property, global::Java.Lang.Number value)
		{
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				const string __id = "set.(Ljava/lang/String;Ljava/lang/Number;)Lio/gsonfire/builders/JsonObjectBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				// Any Java Number subclass fits, for example a Java.Lang.Long holding 42, sent by
				// its handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Ljava/lang/String;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder Set (string property, string value)
		{
			// Both the property name and the string value are converted to local Java strings, and
			// both are freed after the call.
			IntPtr native_property = JNIEnv.NewString (property);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "set.(Ljava/lang/String;Ljava/lang/String;)Lio/gsonfire/builders/JsonObjectBuilder;";
				// Arguments go in Java parameter order: index 0 holds the property name and index
				// 1 holds the value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
				// native_value is freed together with native_property; the managed side keeps
				// neither once set returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonObjectBuilder']/method[@name='setNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setNull", "(Ljava/lang/String;)Lio/gsonfire/builders/JsonObjectBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonObjectBuilder SetNull (string property)
		{
			// Only the property name is sent; the Java setNull method receives it as its sole
			// argument.
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				const string __id = "setNull.(Ljava/lang/String;)Lio/gsonfire/builders/JsonObjectBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_property);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonObjectBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		global::Java.Lang.Object global::IO.Gsonfire.Builders.IJsonElementBuilder.Build ()
		{
			// Rewraps the concrete JsonObject as Java.Lang.Object to fit the interface's return
			// type; the public Build keeps the JsonObject type.
			return Build ().JavaCast<global::Java.Lang.Object> ();
		}
	}
}
