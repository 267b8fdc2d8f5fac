/*
 * Lets .NET code create, drive and extend a Java runnable task by forwarding every call across JNI
 * by member name and signature. One static peer-member table backs all field reads and writes, the
 * constructor and the instance and static invokes. Java calls the overridable hooks
 * (ObtainRequestUrl, PrepareUrlConnection, ProcessServerResult, OnParamsResolveSuccess,
 * OnParamsProcessSuccess and Start) through lazily built static trampolines, which reach a C#
 * override on a .NET subclass. Outcomes leave through NotifySuccess or NotifyFail toward an
 * ICallback, and the nested invoker lets .NET call Java-only ICallback objects. The static Request
 * helpers hand a URL, parameters and callbacks to Java static methods without any instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified.Tasks {
	/// <summary>
	/// <para>Generic Galvono Server to Server async task. Makes requests. Also contains helper methods to perform server request for particular ad network service.</para>
	/// </summary>
	/// <java-name>
	/// com/galvono/ads/unified/tasks/S2SAdTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvono/ads/unified/tasks/S2SAdTask", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"ResponseType",
		"OutputType"})]
	public class S2SAdTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		// Gives the JNI class handle of the Java task class from the shared peer table, the same
		// handle ThresholdClass reports; "new" hides the inherited member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's own table makes the inherited Java.Lang.Object machinery resolve
		// fields and methods against the Java task class rather than a base class.
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The threshold class and type mark where this binding stops. When the runtime type is a
		// .NET subclass, virtual invokes call the Java implementation nonvirtually, so base calls
		// from an override do not loop back into the override.
		protected override unsafe IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// The single table keyed by the Java class name that caches field and method IDs. Each
		// lookup below uses a "name.signature" string, which must match the Java member exactly or
		// the lookup fails at runtime.
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/tasks/S2SAdTask", typeof (global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask));

		/// <java-name>
		/// callback
		/// </java-name>
		[global::Android.Runtime.Register ("callback")]
		protected global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback Callback {
			// Reads the Java field on every access, so a value Java assigned later is seen here.
			// TransferLocalRef hands the local reference from GetObjectValue to the returned
			// wrapper, and an unset field (handle zero) comes back as null.
			get {
				const string __id = "callback.Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a fresh local reference, zero for null, and the finally
			// deletes it even when SetValue throws. The Java field keeps its own reference after
			// the store, so deleting the local one does not clear the field.
			set {
				const string __id = "callback.Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// context
		/// </java-name>
		[global::Android.Runtime.Register ("context")]
		protected global::Android.Content.Context Context {
			// Same live read as Callback. The context is protected, so it is reachable only from
			// this class and subclasses, mainly from hook overrides.
			get {
				const string __id = "context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Storing null writes a Java null into the field, because ToLocalJniHandle yields a
			// zero handle and a zero JniObjectReference.
			set {
				const string __id = "context.Landroid/content/Context;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// restrictedData
		/// </java-name>
		[global::Android.Runtime.Register ("restrictedData")]
		public global::Com.Galvono.Ads.IRestrictedData RestrictedData {
			// Unlike Callback and Context this field is public, so outside code can read or
			// replace the restricted data after construction.
			get {
				const string __id = "restrictedData.Lcom/galvono/ads/RestrictedData;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "restrictedData.Lcom/galvono/ads/RestrictedData;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// url
		/// </java-name>
		[global::Android.Runtime.Register ("url")]
		public string? Url {
			// GetString turns the Java string into a managed string and, with TransferLocalRef,
			// frees the local reference it read. An unset field gives null.
			get {
				const string __id = "url.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString creates a Java string as a local reference (zero for a null value). It is
			// deleted in the finally once the field holds the string.
			set {
				const string __id = "url.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Used by the runtime to wrap a Java object that already exists. It creates nothing on the
		// Java side, and transfer states whether this wrapper takes over the given reference.
		protected S2SAdTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/constructor[@name='S2SAdTask' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvono.ads.RestrictedData'] and parameter[4][@type='com.galvono.ads.unified.tasks.AdResponseProcessor<ResponseType, OutputType>'] and parameter[5][@type='com.galvono.ads.unified.tasks.AdParamsResolver'] and parameter[6][@type='com.galvono.ads.unified.tasks.S2SAdTask.Callback<OutputType>']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/RestrictedData;Lcom/galvono/ads/unified/tasks/AdResponseProcessor;Lcom/galvono/ads/unified/tasks/AdParamsResolver;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", "")]
		public unsafe S2SAdTask (global::Android.Content.Context? context, string? url, global::Com.Galvono.Ads.IRestrictedData? restrictedData, global::Com.Galvono.Ads.Unified.Tasks.IAdResponseProcessor? unifiedAdResponseProcessor, global::Com.Galvono.Ads.Unified.Tasks.IAdParamsResolver? unifiedAdParamsResolver, global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback? callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a non-zero Handle here means a Java object is
			// already attached to this instance. Building another would leave two Java peers for
			// one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try, so there is nothing to delete if conversion throws. A null
			// url becomes a zero handle, which Java sees as null.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Six slots in the exact order of the Java constructor signature. A null managed
				// argument becomes a null JNI reference rather than an exception.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (restrictedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) restrictedData).Handle);
				__args [3] = new JniArgumentValue (unifiedAdResponseProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedAdResponseProcessor).Handle);
				__args [4] = new JniArgumentValue (unifiedAdParamsResolver == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedAdParamsResolver).Handle);
				__args [5] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// GetType() is passed so that, for a .NET subclass, the Java object is created for
				// that subclass's type. The handle is bound with SetHandle before
				// FinishCreateInstance runs the Java constructor, so the wrapper owns the object
				// before any hook it calls; keep these three steps in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/RestrictedData;Lcom/galvono/ads/unified/tasks/AdResponseProcessor;Lcom/galvono/ads/unified/tasks/AdParamsResolver;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/RestrictedData;Lcom/galvono/ads/unified/tasks/AdResponseProcessor;Lcom/galvono/ads/unified/tasks/AdParamsResolver;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", this, __args);
			} finally {
				// Frees the url string's local reference. Only raw handles were placed in __args,
				// so KeepAlive keeps each managed wrapper, and the JNI reference it holds, from
				// being collected before the JNI call returns.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (context);
				GC.KeepAlive (restrictedData);
				GC.KeepAlive (unifiedAdResponseProcessor);
				GC.KeepAlive (unifiedAdParamsResolver);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='notifyFail' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
		[Register ("notifyFail", "(Lcom/galvono/ads/LoadingError;)V", "")]
		protected unsafe void NotifyFail (global::Com.Galvono.Ads.LoadingError? error)
		{
			// Nonvirtual invoke always runs this class's own Java notifyFail. Its empty connector
			// means a .NET subclass cannot override it, only call it, for example from a
			// ProcessServerResult override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifyFail.(Lcom/galvono/ads/LoadingError;)V", this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='notifySuccess' and count(parameter)=1 and parameter[1][@type='OutputType']]"
		[Register ("notifySuccess", "(Ljava/lang/Object;)V", "")]
		protected unsafe void NotifySuccess (global::Java.Lang.Object? output)
		{
			// The output is generic on the Java side and erased to Object, so any Java object
			// wrapper is accepted. It gets its own local reference, and the finally frees that
			// reference and keeps the wrapper alive.
			IntPtr native_output = global::Android.Runtime.JNIEnv.ToLocalJniHandle (output);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_output);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("notifySuccess.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_output);
				GC.KeepAlive (output);
			}
		}

		// Shared by all instances; it stays null until the runtime first registers natives for a
		// .NET subclass that overrides obtainRequestUrl.
		static Delegate? cb_obtainRequestUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetObtainRequestUrl_Ljava_lang_String_Handler ()
		{
			if (cb_obtainRequestUrl_Ljava_lang_String_ == null)
				cb_obtainRequestUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ObtainRequestUrl_Ljava_lang_String_);
			return cb_obtainRequestUrl_Ljava_lang_String_;
		}

		// The entry point Java calls for an override. Both incoming handles are borrowed from the
		// JNI frame, hence DoNotTransfer. The returned URL is made into a new local reference,
		// which JNI hands back to Java as the result, and a null URL becomes a Java null.
		static IntPtr n_ObtainRequestUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ObtainRequestUrl (url));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='obtainRequestUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("obtainRequestUrl", "(Ljava/lang/String;)Ljava/net/URL;", "GetObtainRequestUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Net.URL? ObtainRequestUrl (string? url)
		{
			// On a .NET subclass instance this reaches the Java implementation nonvirtually, so
			// calling base.ObtainRequestUrl from an override is safe from recursion. The returned
			// URL's local reference is taken over by the wrapper.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("obtainRequestUrl.(Ljava/lang/String;)Ljava/net/URL;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Delegate cache for the onParamsProcessSuccess trampoline, built once on first request
		// and reused by every instance.
		static Delegate? cb_onParamsProcessSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnParamsProcessSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onParamsProcessSuccess_Ljava_lang_Object_ == null)
				cb_onParamsProcessSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParamsProcessSuccess_Ljava_lang_Object_);
			return cb_onParamsProcessSuccess_Ljava_lang_Object_;
		}

		// The argument arrives as java.lang.Object because the Java type parameter is erased in
		// the signature. Cast it to the expected wrapper type inside an override.
		static void n_OnParamsProcessSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? output = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.OnParamsProcessSuccess (output);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='onParamsProcessSuccess' and count(parameter)=1 and parameter[1][@type='ResponseType']]"
		[Register ("onParamsProcessSuccess", "(Ljava/lang/Object;)V", "GetOnParamsProcessSuccess_Ljava_lang_Object_Handler")]
		protected virtual unsafe void OnParamsProcessSuccess (global::Java.Lang.Object? response)
		{
			// Converts the response to a fresh local reference rather than borrowing its handle.
			// The finally deletes it and keeps the wrapper alive across the call.
			IntPtr native_response = global::Android.Runtime.JNIEnv.ToLocalJniHandle (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onParamsProcessSuccess.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_response);
				GC.KeepAlive (response);
			}
		}

		// Delegate cache for the onParamsResolveSuccess trampoline, lazily created like the
		// others.
		static Delegate? cb_onParamsResolveSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnParamsResolveSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onParamsResolveSuccess_Ljava_lang_Object_ == null)
				cb_onParamsResolveSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnParamsResolveSuccess_Ljava_lang_Object_);
			return cb_onParamsResolveSuccess_Ljava_lang_Object_;
		}

		// Unwraps the task and the parameters object from borrowed handles and dispatches to the
		// C# virtual, which may be a subclass override.
		static void n_OnParamsResolveSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_params)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? @params = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_params, JniHandleOwnership.DoNotTransfer);
			__this.OnParamsResolveSuccess (@params);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='onParamsResolveSuccess' and count(parameter)=1 and parameter[1][@type='ParamsType']]"
		[Register ("onParamsResolveSuccess", "(Ljava/lang/Object;)V", "GetOnParamsResolveSuccess_Ljava_lang_Object_Handler")]
		protected virtual unsafe void OnParamsResolveSuccess (global::Java.Lang.Object? @params)
		{
			// Same calling pattern as OnParamsProcessSuccess. The parameters object is passed as
			// an erased java.lang.Object.
			IntPtr native_params = global::Android.Runtime.JNIEnv.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onParamsResolveSuccess.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}

		// The prepareUrlConnection hook takes two arguments, so its delegate uses the
		// two-reference marshal shape (PPLL).
		static Delegate? cb_prepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_;
#pragma warning disable 0169
		static Delegate GetPrepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_Handler ()
		{
			if (cb_prepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_ == null)
				cb_prepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_);
			return cb_prepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_;
		}

		// Wraps the context and the HttpURLConnection from borrowed handles. An override can then
		// act on the connection before the request uses it.
		static void n_PrepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_connection)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection? connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			__this.PrepareUrlConnection (context, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='prepareUrlConnection' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.net.HttpURLConnection']]"
		[Register ("prepareUrlConnection", "(Landroid/content/Context;Ljava/net/HttpURLConnection;)V", "GetPrepareUrlConnection_Landroid_content_Context_Ljava_net_HttpURLConnection_Handler")]
		protected virtual unsafe void PrepareUrlConnection (global::Android.Content.Context? context, global::Java.Net.HttpURLConnection? connection)
		{
			// Both arguments are passed by their existing handles, so no local reference is
			// created. The finally only needs KeepAlive, and a null argument goes across as a Java
			// null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("prepareUrlConnection.(Landroid/content/Context;Ljava/net/HttpURLConnection;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (connection);
			}
		}

		// The two processServerResult overloads differ in JNI signature, so each needs its own
		// delegate cache and handler.
		static Delegate? cb_processServerResult_Ljava_net_URLConnection_;
#pragma warning disable 0169
		static Delegate GetProcessServerResult_Ljava_net_URLConnection_Handler ()
		{
			if (cb_processServerResult_Ljava_net_URLConnection_ == null)
				cb_processServerResult_Ljava_net_URLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessServerResult_Ljava_net_URLConnection_);
			return cb_processServerResult_Ljava_net_URLConnection_;
		}

		// One-argument trampoline: unwraps the connection and calls the matching C# overload.
		static void n_ProcessServerResult_Ljava_net_URLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.URLConnection? connection = global::Java.Lang.Object.GetObject<global::Java.Net.URLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerResult (connection);
		}
#pragma warning restore 0169

		static Delegate? cb_processServerResult_Ljava_net_URLConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessServerResult_Ljava_net_URLConnection_Ljava_lang_String_Handler ()
		{
			if (cb_processServerResult_Ljava_net_URLConnection_Ljava_lang_String_ == null)
				cb_processServerResult_Ljava_net_URLConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProcessServerResult_Ljava_net_URLConnection_Ljava_lang_String_);
			return cb_processServerResult_Ljava_net_URLConnection_Ljava_lang_String_;
		}

		// Two-argument trampoline: also converts the Java string result into a managed string
		// before calling the two-argument overload.
		static void n_ProcessServerResult_Ljava_net_URLConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_result)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.URLConnection? connection = global::Java.Lang.Object.GetObject<global::Java.Net.URLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			string? result = JNIEnv.GetString (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessServerResult (connection, result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='processServerResult' and count(parameter)=1 and parameter[1][@type='java.net.URLConnection']]"
		[Register ("processServerResult", "(Ljava/net/URLConnection;)V", "GetProcessServerResult_Ljava_net_URLConnection_Handler")]
		protected virtual unsafe void ProcessServerResult (global::Java.Net.URLConnection? connection)
		{
			// One-argument overload: the connection goes across by its existing handle, so only
			// KeepAlive is needed afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServerResult.(Ljava/net/URLConnection;)V", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='processServerResult' and count(parameter)=2 and parameter[1][@type='java.net.URLConnection'] and parameter[2][@type='java.lang.String']]"
		[Register ("processServerResult", "(Ljava/net/URLConnection;Ljava/lang/String;)V", "GetProcessServerResult_Ljava_net_URLConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe void ProcessServerResult (global::Java.Net.URLConnection? connection, string? result)
		{
			// The result string gets a new local reference, which the finally deletes after the
			// call. The connection is passed by handle and kept alive.
			IntPtr native_result = JNIEnv.NewString (result);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue (native_result);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServerResult.(Ljava/net/URLConnection;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
				GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='requestMraid' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvono.ads.unified.mraid.UnifiedMraidNetworkParams'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback'] and parameter[5][@type='com.galvono.ads.unified.tasks.S2SAdTask.Callback&lt;com.galvono.ads.unified.UnifiedAdCallbackClickTrackerListener&gt;']]"
		[Register ("requestMraid", "(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", "")]
		public static unsafe void RequestMraid (global::Android.Content.Context? context, string? url, global::Com.Galvono.Ads.Unified.Mraid.UnifiedMraidNetworkParams? unifiedMraidNetworkParams, global::Com.Galvono.Ads.Unified.UnifiedAdCallback? unifiedAdCallback, global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback? callback)
		{
			// A static helper: it needs no task instance and calls the Java static method through
			// the StaticMethods table. The url is converted first so the finally can delete its
			// reference.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (unifiedMraidNetworkParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedMraidNetworkParams).Handle);
				__args [3] = new JniArgumentValue (unifiedAdCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedAdCallback).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The five arguments must line up with the Java static signature; a null argument
				// reaches Java as null.
				_members.StaticMethods.InvokeVoidMethod ("requestMraid.(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/unified/mraid/UnifiedMraidNetworkParams;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (context);
				GC.KeepAlive (unifiedMraidNetworkParams);
				GC.KeepAlive (unifiedAdCallback);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='requestNast' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvono.ads.RestrictedData'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback'] and parameter[5][@type='com.galvono.ads.unified.tasks.S2SAdTask.Callback&lt;com.galvono.ads.unified.UnifiedAdCallbackClickTrackerListener&gt;']]"
		[Register ("requestNast", "(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/RestrictedData;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", "")]
		public static unsafe void RequestNast (global::Android.Content.Context? context, string? url, global::Com.Galvono.Ads.IRestrictedData? restrictedData, global::Com.Galvono.Ads.Unified.UnifiedAdCallback? unifiedAdCallback, global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback? callback)
		{
			// Same static-call shape as RequestMraid, but the third argument is restricted data
			// instead of network parameters.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (restrictedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) restrictedData).Handle);
				__args [3] = new JniArgumentValue (unifiedAdCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedAdCallback).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Invokes the Java static requestNast with context, url, restricted data, ad
				// callback and task callback, in that order.
				_members.StaticMethods.InvokeVoidMethod ("requestNast.(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/RestrictedData;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (context);
				GC.KeepAlive (restrictedData);
				GC.KeepAlive (unifiedAdCallback);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='requestVast' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.galvono.ads.unified.vast.UnifiedVastNetworkParams'] and parameter[4][@type='com.galvono.ads.unified.UnifiedAdCallback'] and parameter[5][@type='com.galvono.ads.unified.tasks.S2SAdTask.Callback&lt;com.galvono.ads.unified.UnifiedAdCallbackClickTrackerListener&gt;']]"
		[Register ("requestVast", "(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/unified/vast/UnifiedVastNetworkParams;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", "")]
		public static unsafe void RequestVast (global::Android.Content.Context? context, string? url, global::Com.Galvono.Ads.Unified.Vast.UnifiedVastNetworkParams? unifiedVastNetworkParams, global::Com.Galvono.Ads.Unified.UnifiedAdCallback? unifiedAdCallback, global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback? callback)
		{
			// Same static-call shape again, with VAST network parameters in the third slot.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue (unifiedVastNetworkParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedVastNetworkParams).Handle);
				__args [3] = new JniArgumentValue (unifiedAdCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) unifiedAdCallback).Handle);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("requestVast.(Landroid/content/Context;Ljava/lang/String;Lcom/galvono/ads/unified/vast/UnifiedVastNetworkParams;Lcom/galvono/ads/unified/UnifiedAdCallback;Lcom/galvono/ads/unified/tasks/S2SAdTask$Callback;)V", __args);
			} finally {
				// Frees the url reference and keeps every passed wrapper alive until the static
				// call has returned.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (context);
				GC.KeepAlive (unifiedVastNetworkParams);
				GC.KeepAlive (unifiedAdCallback);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			// Nonvirtual with an empty connector, so running the task through IRunnable always
			// executes this class's Java run, and a .NET subclass cannot replace it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("run.()V", this, null);
		}

		// Delegate cache for the start trampoline; start takes no arguments, hence the two-pointer
		// marshal shape.
		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		// Routes a Java call of start to the C# Start, which may be a subclass override.
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Unlike Run, Start is virtual and overridable from .NET through the handler named in
			// its Register attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/interface[@name='S2SAdTask.Callback']"
		[Register ("com/galvono/ads/unified/tasks/S2SAdTask$Callback", "", "Com.Galvono.Ads.Unified.Tasks.S2SAdTask/ICallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"OutputType"})]
		public interface ICallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/interface[@name='S2SAdTask.Callback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.LoadingError']]"
			[Register ("onFail", "(Lcom/galvono/ads/LoadingError;)V", "GetOnFail_Lcom_galvono_ads_LoadingError_Handler:Com.Galvono.Ads.Unified.Tasks.S2SAdTask/ICallbackInvoker, Galvono.Ads.Sdk.Core")]
			void OnFail (global::Com.Galvono.Ads.LoadingError? error);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified.tasks']/class[@name='S2SAdTask']/interface[@name='S2SAdTask.Callback']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='OutputType']]"
			[Register ("onSuccess", "(Landroid/content/Context;Ljava/lang/Object;)V", "GetOnSuccess_Landroid_content_Context_Ljava_lang_Object_Handler:Com.Galvono.Ads.Unified.Tasks.S2SAdTask/ICallbackInvoker, Galvono.Ads.Sdk.Core")]
			void OnSuccess (global::Android.Content.Context? context, global::Java.Lang.Object? output);
		}

		// Wraps Java objects that implement the Callback interface but have no managed peer. Its
		// calls go through raw method IDs resolved against each object's own class.
		[global::Android.Runtime.Register ("com/galvono/ads/unified/tasks/S2SAdTask$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// A separate peer table keyed by the interface name, used for the instance-of check
			/// and ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/unified/tasks/S2SAdTask$Callback", typeof (ICallbackInvoker));

			/// <summary>
			/// Returns an existing managed peer when one is registered, otherwise a wrapper built
			/// from the handle per the transfer rule.
			/// </summary>
			public static new ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base-argument expression, so a handle of the wrong
			/// type throws InvalidCastException naming both classes before any wrapper is
			/// registered.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.unified.tasks.S2SAdTask.Callback"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference. Zeroing it afterwards makes a
			/// repeated Dispose skip the delete instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns the object's concrete class, not the interface. It is
			/// promoted to a global reference because the local one is only valid during the
			/// current native frame, then the local one is deleted at once.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// A per-instance global reference to the concrete class. It serves method-ID lookups
			/// and ThresholdClass and is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, used only by Validate's instance-of test.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete class rather than the interface, so threshold checks are made
			/// against the real Java type of the object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Delegate cache for onFail, used when a .NET class implements ICallback. The
			/// interface's connector strings name these handlers together with their assembly.
			/// </summary>
			static Delegate? cb_onFail_Lcom_galvono_ads_LoadingError_;
#pragma warning disable 0169
			static Delegate GetOnFail_Lcom_galvono_ads_LoadingError_Handler ()
			{
				if (cb_onFail_Lcom_galvono_ads_LoadingError_ == null)
					cb_onFail_Lcom_galvono_ads_LoadingError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Lcom_galvono_ads_LoadingError_);
				return cb_onFail_Lcom_galvono_ads_LoadingError_;
			}

			/// <summary>
			/// Unwraps the target and the error from borrowed handles and calls the managed
			/// implementation of OnFail.
			/// </summary>
			static void n_OnFail_Lcom_galvono_ads_LoadingError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Galvono.Ads.LoadingError? error = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.LoadingError> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnFail (error);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on the first call and reused afterwards; zero means not
			/// yet resolved. It remains valid while the global class reference keeps the class
			/// loaded.
			/// </summary>
			IntPtr id_onFail_Lcom_galvono_ads_LoadingError_;
			/// <summary>
			/// Calls through JNIEnv with JValue arguments instead of the peer table. The error
			/// passes by its existing handle, so nothing needs freeing afterwards.
			/// </summary>
			public unsafe void OnFail (global::Com.Galvono.Ads.LoadingError? error)
			{
				if (id_onFail_Lcom_galvono_ads_LoadingError_ == IntPtr.Zero)
					id_onFail_Lcom_galvono_ads_LoadingError_ = JNIEnv.GetMethodID (class_ref, "onFail", "(Lcom/galvono/ads/LoadingError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFail_Lcom_galvono_ads_LoadingError_, __args);
			}

			/// <summary>
			/// Delegate cache for onSuccess, built on first request like the other handlers.
			/// </summary>
			static Delegate? cb_onSuccess_Landroid_content_Context_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Landroid_content_Context_Ljava_lang_Object_Handler ()
			{
				if (cb_onSuccess_Landroid_content_Context_Ljava_lang_Object_ == null)
					cb_onSuccess_Landroid_content_Context_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Landroid_content_Context_Ljava_lang_Object_);
				return cb_onSuccess_Landroid_content_Context_Ljava_lang_Object_;
			}

			/// <summary>
			/// Unwraps the target, the context and the erased output object, then calls the managed
			/// OnSuccess.
			/// </summary>
			static void n_OnSuccess_Landroid_content_Context_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_output)
			{
				global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.Tasks.S2SAdTask.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? output = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_output, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (context, output);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached lazily like the onFail ID and resolved against the concrete class held in
			/// class_ref.
			/// </summary>
			IntPtr id_onSuccess_Landroid_content_Context_Ljava_lang_Object_;
			public unsafe void OnSuccess (global::Android.Content.Context? context, global::Java.Lang.Object? output)
			{
				if (id_onSuccess_Landroid_content_Context_Ljava_lang_Object_ == IntPtr.Zero)
					id_onSuccess_Landroid_content_Context_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Landroid/content/Context;Ljava/lang/Object;)V");
				// The output is erased to Object and gets its own local reference, which is
				// deleted after the call. The context is passed by its existing handle.
				IntPtr native_output = JNIEnv.ToLocalJniHandle (output);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JValue (native_output);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Landroid_content_Context_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_output);
			}
		}

	}
}
