/*
 * Exposes a Java JSON array builder to managed code. Each Add overload, and AddAll, passes one
 * argument through the shared _members table to the matching Java method and wraps the builder
 * reference that method returns. This lets calls be chained and finished with Build, which yields
 * a Gson JsonArray. Objects cross as their existing handles, while strings become temporary Java
 * strings that are freed after the call. Start is a static alternative to the public constructor.
 * The explicit IJsonElementBuilder.Build lets this builder stand in wherever only a general
 * element builder is known.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Builders {

	[global::Android.Runtime.Register ("io/gsonfire/builders/JsonArrayBuilder", DoNotGenerateAcw=true)]
	public sealed partial class JsonArrayBuilder : global::Java.Lang.Object, global::IO.Gsonfire.Builders.IJsonElementBuilder {

		/// <summary>
		/// Handle of the Java class that _members resolved; ThresholdClass returns the same value.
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
		/// Wraps an existing Java reference, as GetObject does for the builders returned by each
		/// chained call.
		/// </summary>
		internal JsonArrayBuilder (nint javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonArrayBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the peer was already bound to a Java object before this
			// body ran, so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance and FinishCreateInstance must bracket SetHandle in this order.
			// SetHandle takes ownership of the local reference produced by the start step.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table keyed by the Java class name. Every call below resolves its method through
		/// it, using the name-and-signature string in __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/builders/JsonArrayBuilder", typeof (JsonArrayBuilder));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.gson.JsonElement']]"
		[global::Android.Runtime.Register ("add", "(Lcom/google/gson/JsonElement;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (global::GoogleGson.JsonElement element)
		{
			const string __id = "add.(Lcom/google/gson/JsonElement;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null element crosses as a zero handle, which is Java null. Otherwise only the
			// existing handle is passed, and the caller keeps ownership of its wrapper.
			__args [0] = new JniArgumentValue ((object) element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			// Dispatched as a virtual call on this instance using the descriptor in __id. The
			// returned local reference is then handed to GetObject with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='io.gsonfire.builders.JsonElementBuilder']]"
		[global::Android.Runtime.Register ("add", "(Lio/gsonfire/builders/JsonElementBuilder;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (global::IO.Gsonfire.Builders.IJsonElementBuilder builder)
		{
			const string __id = "add.(Lio/gsonfire/builders/JsonElementBuilder;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Any object implementing IJsonElementBuilder is cast to Java.Lang.Object to get its
			// handle. The implementation must therefore be a Java peer, or the cast throws.
			__args [0] = new JniArgumentValue ((object) builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Boolean;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (global::Java.Lang.Boolean @bool)
		{
			const string __id = "add.(Ljava/lang/Boolean;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes a boxed Java Boolean rather than bool, so a null value can be passed and
			// reaches Java as null.
			__args [0] = new JniArgumentValue ((object) @bool == null ? IntPtr.Zero : ((global::Java.Lang.Object) @bool).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Character;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (global::Java.Lang.Character character)
		{
			const string __id = "add.(Ljava/lang/Character;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) character == null ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Number;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (global::Java.Lang.Number number)
		{
			const string __id = "add.(Ljava/lang/Number;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Number covers any Java numeric box, for example a Java.Lang.Integer holding 3 or a
			// Java.Lang.Double holding 2.5; each is sent by its handle.
			__args [0] = new JniArgumentValue ((object) number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Add (string @string)
		{
			// The managed string becomes a new local Java string that this method owns. No wrapper
			// takes it over, so the finally block deletes it after the call returns or throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				const string __id = "add.(Ljava/lang/String;)Lio/gsonfire/builders/JsonArrayBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='com.google.gson.JsonArray']]"
		[global::Android.Runtime.Register ("addAll", "(Lcom/google/gson/JsonArray;)Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder AddAll (global::GoogleGson.JsonArray jsonArray)
		{
			const string __id = "addAll.(Lcom/google/gson/JsonArray;)Lio/gsonfire/builders/JsonArrayBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The whole JsonArray is passed as a single handle; how its contents are added is
			// decided by the Java method.
			__args [0] = new JniArgumentValue ((object) jsonArray == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArray).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/google/gson/JsonArray;", "")]
		public unsafe global::GoogleGson.JsonArray Build ()
		{
			const string __id = "build.()Lcom/google/gson/JsonArray;";
			// There are no arguments, so null replaces the argument array. The result is wrapped
			// as a Gson JsonArray peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::GoogleGson.JsonArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.builders']/class[@name='JsonArrayBuilder']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()Lio/gsonfire/builders/JsonArrayBuilder;", "")]
		public static unsafe global::IO.Gsonfire.Builders.JsonArrayBuilder Start ()
		{
			const string __id = "start.()Lio/gsonfire/builders/JsonArrayBuilder;";
			// A static call on the class, not on an instance, so no existing builder is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Builders.JsonArrayBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		global::Java.Lang.Object global::IO.Gsonfire.Builders.IJsonElementBuilder.Build ()
		{
			// JavaCast rewraps the concrete JsonArray as a plain Java.Lang.Object to fit the
			// interface's return type. Callers that need the array type should use the public
			// Build.
			return Build ().JavaCast<global::Java.Lang.Object> ();
		}
	}
}
