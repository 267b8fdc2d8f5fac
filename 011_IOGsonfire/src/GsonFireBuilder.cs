/*
 * Exposes the Java class io/gsonfire/GsonFireBuilder to .NET through JNI. Each public method packs
 * its arguments into a stack buffer of JniArgumentValue and invokes the Java method with the same
 * name and signature through the shared _members table. It then wraps the returned Java reference
 * as a managed peer. The configuration methods are typed to return a GsonFireBuilder, so calls can
 * be chained, and CreateGson and CreateGsonBuilder return the Gson objects built on the Java side.
 * A null managed argument reaches Java as a zero handle. String and enum-value arguments get a
 * temporary local reference that is released in a finally block after the call.
 */
namespace IO.Gsonfire {

	/// <java-name>io/gsonfire/GsonFireBuilder</java-name>
	[global::Android.Runtime.Register ("io/gsonfire/GsonFireBuilder", DoNotGenerateAcw=true)]
	public sealed class GsonFireBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup table tied to the JNI class name io/gsonfire/GsonFireBuilder; every
		/// constructor, property and method below resolves its Java class or method through it by
		/// the string ids given.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/gsonfire/GsonFireBuilder", typeof (GsonFireBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class itself rather than of an instance, for internal code
		/// that needs the class reference.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base send instance calls through this type's own member
		/// table, so the ids below are looked up on the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class handle to the Java.Lang.Object base; it pairs with
		/// ThresholdType just below.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type recorded in _members; together with ThresholdClass it tells the
		/// base which class this binding stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this peer takes over the given reference or leaves it to the caller.
		/// </summary>
		internal GsonFireBuilder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GsonFireBuilder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the base constructor already bound a Java
			// instance, so creating a second Java object must be skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor, whose signature is ()V.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle has to come between the two calls, so that FinishCreateInstance runs
			// against a peer that already holds the new object; TransferLocalRef hands ownership
			// of the local reference to this peer.
			SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("createGson", "()Lcom/google/gson/Gson;", "")]
		public unsafe global::GoogleGson.Gson CreateGson ()
		{
			// Calls by the "name.signature" id and passes the returned local reference to
			// GetObject with TransferLocalRef, so the wrapper takes ownership of that reference
			// and the caller need not delete it.
			return global::Java.Lang.Object.GetObject<global::GoogleGson.Gson> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createGson.()Lcom/google/gson/Gson;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("createGsonBuilder", "()Lcom/google/gson/GsonBuilder;", "")]
		public unsafe global::GoogleGson.GsonBuilder CreateGsonBuilder ()
		{
			// Same call-and-wrap pattern as CreateGson, but the result is wrapped as a
			// GsonBuilder.
			return global::Java.Lang.Object.GetObject<global::GoogleGson.GsonBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createGsonBuilder.()Lcom/google/gson/GsonBuilder;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("dateSerializationPolicy", "(Lio/gsonfire/DateSerializationPolicy;)Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder DateSerializationPolicy (global::IO.Gsonfire.DateSerializationPolicy policy)
		{
			// The id joins the Java method name and its JNI signature, so a change to either on
			// the Java side must be mirrored here.
			const string __id = "dateSerializationPolicy.(Lio/gsonfire/DateSerializationPolicy;)Lio/gsonfire/GsonFireBuilder;";
			// The argument buffer lives on the stack and stays valid only for this call, which is
			// all the JNI invocation needs.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The cast to Java.Lang.Object is how the JNI handle is read; a null policy is sent as
			// a zero handle, that is a Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((policy == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) policy).Handle);
			// The result is whatever object the Java method returns, wrapped as a new or existing
			// peer; it is not taken as proof that the same builder came back.
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("enableExclusionByValue", "()Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder EnableExclusionByValue ()
		{
			// With no arguments, null is passed in place of an argument buffer.
			const string __id = "enableExclusionByValue.()Lio/gsonfire/GsonFireBuilder;";
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("enableExposeMethodResult", "()Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder EnableExposeMethodResult ()
		{
			// Same no-argument pattern as EnableExclusionByValue, differing only in the method id.
			const string __id = "enableExposeMethodResult.()Lio/gsonfire/GsonFireBuilder;";
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("enableHooks", "(Ljava/lang/Class;)Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder EnableHooks (global::Java.Lang.Class clazz)
		{
			// The Java signature takes a java.lang.Class, so callers pass a Java Class object, not
			// a System.Type.
			const string __id = "enableHooks.(Ljava/lang/Class;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Obsolete attribute only gives callers a build warning; the call is still forwarded
		/// like the others.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("enableMergeMaps", "(Ljava/lang/Class;)Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder EnableMergeMaps (global::Java.Lang.Class clazz)
		{
			const string __id = "enableMergeMaps.(Ljava/lang/Class;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}


		[global::Android.Runtime.Register ("enumDefaultValue", "(Ljava/lang/Class;Ljava/lang/Enum;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T extends java.lang.Enum"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder EnumDefaultValue (global::Java.Lang.Class enumClass, global::Java.Lang.Object defaultValue)
		{
			const string __id = "enumDefaultValue.(Ljava/lang/Class;Ljava/lang/Enum;)Lio/gsonfire/GsonFireBuilder;";
			// defaultValue is typed as Java.Lang.Object here, while the Java side expects an Enum;
			// ToLocalJniHandle makes a fresh local reference for it, which this method owns.
			var native_defaultValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				// Two slots, in Java parameter order: the enum class first, then the default
				// value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((enumClass == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) enumClass).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_defaultValue);
				// The result is kept in a local so that wrapping finishes inside the try, before
				// the finally releases the argument reference.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so repeated calls do not build up local
				// references in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		[global::Android.Runtime.Register ("registerPostProcessor", "(Ljava/lang/Class;Lio/gsonfire/PostProcessor;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder RegisterPostProcessor (global::Java.Lang.Class clazz, global::IO.Gsonfire.IPostProcessor postProcessor)
		{
			// Registers by class: clazz comes first and the callback second, in the order of the
			// JNI signature.
			const string __id = "registerPostProcessor.(Ljava/lang/Class;Lio/gsonfire/PostProcessor;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The interface instance is cast to Java.Lang.Object to read its handle, so an
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException.
			__args [1] = new global::Java.Interop.JniArgumentValue ((postProcessor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) postProcessor).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("registerPreProcessor", "(Ljava/lang/Class;Lio/gsonfire/PreProcessor;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder RegisterPreProcessor (global::Java.Lang.Class clazz, global::IO.Gsonfire.IPreProcessor preProcessor)
		{
			// Mirrors RegisterPostProcessor, with the PreProcessor interface in the signature.
			const string __id = "registerPreProcessor.(Ljava/lang/Class;Lio/gsonfire/PreProcessor;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The same cast rule holds: the IPreProcessor passed must derive from
			// Java.Lang.Object.
			__args [1] = new global::Java.Interop.JniArgumentValue ((preProcessor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) preProcessor).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("registerTypeSelector", "(Ljava/lang/Class;Lio/gsonfire/TypeSelector;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder RegisterTypeSelector (global::Java.Lang.Class clazz, global::IO.Gsonfire.ITypeSelector factory)
		{
			// The parameter named factory is passed where the Java signature expects an
			// io/gsonfire/TypeSelector.
			const string __id = "registerTypeSelector.(Ljava/lang/Class;Lio/gsonfire/TypeSelector;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// As with the processors, factory must derive from Java.Lang.Object for its handle to
			// be read.
			__args [1] = new global::Java.Interop.JniArgumentValue ((factory == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("serializeTimeZone", "(Ljava/util/TimeZone;)Lio/gsonfire/GsonFireBuilder;", "")]
		public unsafe global::IO.Gsonfire.GsonFireBuilder SerializeTimeZone (global::Java.Util.TimeZone timeZone)
		{
			// Takes a java.util.TimeZone peer; a null timeZone is passed through as a Java null.
			const string __id = "serializeTimeZone.(Ljava/util/TimeZone;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((timeZone == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("wrap", "(Ljava/lang/Class;Lio/gsonfire/util/Mapper;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder Wrap (global::Java.Lang.Class clazz, global::IO.Gsonfire.Util.IMapper mapper)
		{
			// This overload and the string overload below share the Java name wrap and differ only
			// in the JNI signature held in __id.
			const string __id = "wrap.(Ljava/lang/Class;Lio/gsonfire/util/Mapper;)Lio/gsonfire/GsonFireBuilder;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The mapper, like the other callbacks, must derive from Java.Lang.Object for this
			// cast to succeed.
			__args [1] = new global::Java.Interop.JniArgumentValue ((mapper == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("wrap", "(Ljava/lang/Class;Ljava/lang/String;)Lio/gsonfire/GsonFireBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new [] {"T"})]
		public unsafe global::IO.Gsonfire.GsonFireBuilder Wrap (global::Java.Lang.Class clazz, string name)
		{
			const string __id = "wrap.(Ljava/lang/Class;Ljava/lang/String;)Lio/gsonfire/GsonFireBuilder;";
			// NewString copies the managed string into a new Java string and returns a local
			// reference that this method must free.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_name);
				// The result is kept in a local so that wrapping happens before the finally
				// deletes the string reference.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.GsonFireBuilder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when the invocation throws; once the call has
				// returned, the string is no longer needed on this side.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
