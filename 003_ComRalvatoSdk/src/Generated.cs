/*
 * Lets managed code and Java code call each other over JNI for two Java interfaces and one
 * abstract Java class. Each invoker class wraps a Java object that implements an interface: its
 * managed methods look up the Java method ID on the wrapped object's class on first use, pack
 * arguments into a stack JValue array and call through JNIEnv. SdkBase is the managed peer of an
 * abstract Java class. Java calls reach its static n_ callbacks, which the runtime finds by the
 * handler names in each Register attribute, and each callback resolves the managed peer and
 * forwards to the abstract method a subclass overrides.
 */
using System;
using Android.Runtime;

namespace Com.Ralvato.Sdk {

// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk']/interface[@name='SdkModule']"
[global::Android.Runtime.Register ("com/ralvato/sdk/SdkModule", DoNotGenerateAcw=true)]
internal class ISdkModuleInvoker : global::Java.Lang.Object, global::Com.Ralvato.Sdk.ISdkModule {
	/// <summary>
	/// Shared by every instance: binds the Java interface name to this invoker type, and its
	/// JniPeerType supplies the interface class that Validate tests handles against.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/SdkModule", typeof (ISdkModuleInvoker));

	/// <summary>
	/// Reference to the interface class itself, owned by _members; unlike class_ref it is never
	/// deleted here.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns class_ref, the concrete class of the wrapped object, not the interface class from
	/// java_class_ref.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's concrete class, created in the constructor and
	/// released in Dispose; every method ID on this instance is looked up on it, so it must stay
	/// valid while the object is in use.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for the handle through the runtime's object lookup; transfer says
	/// whether the caller's reference passes to the peer.
	/// </summary>
	public static new global::Com.Ralvato.Sdk.ISdkModule GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.ISdkModule> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor's argument list, so a handle that is not an instance of the
	/// interface throws InvalidCastException, naming the actual Java class, before any wrapper
	/// state exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.SdkModule"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference only once: zeroing it afterwards makes a repeated
		// Dispose skip the delete, and the base call then releases the object handle itself.
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ISdkModuleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, valid only in the current JNI frame; it is
		// promoted to a global one so later calls on other frames or threads can use it, and the
		// local copy is deleted so it does not use up a slot in the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Marshalling delegate kept after its first build and reused for every later request.
	/// </summary>
	static Delegate cb_init_Lcom_ralvato_sdk_SdkBase_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate that the runtime registers as the native body of init; the cast picks
	/// the delegate shape matching n_Init's parameters.
	/// </summary>
	static Delegate GetInit_Lcom_ralvato_sdk_SdkBase_Handler ()
	{
		if (cb_init_Lcom_ralvato_sdk_SdkBase_ == null)
			cb_init_Lcom_ralvato_sdk_SdkBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lcom_ralvato_sdk_SdkBase_);
		return cb_init_Lcom_ralvato_sdk_SdkBase_;
	}

	/// <summary>
	/// Entry point when Java calls init on a managed implementation: both this and the argument are
	/// wrapped with DoNotTransfer because those references belong to the Java caller for the length
	/// of the call, then the call is forwarded to the managed Init.
	/// </summary>
	static void n_Init_Lcom_ralvato_sdk_SdkBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Ralvato.Sdk.ISdkModule __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.ISdkModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Ralvato.Sdk.SdkBase p0 = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Init (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cached per instance; zero means not yet looked up.
	/// </summary>
	IntPtr id_init_Lcom_ralvato_sdk_SdkBase_;
	/// <summary>
	/// Looks up init with signature (SdkBase) returning void on class_ref on first use, places p0's
	/// handle in a one-slot stack JValue array and calls the method with no return value.
	/// </summary>
	public unsafe void Init (global::Com.Ralvato.Sdk.SdkBase? p0)
	{
		if (id_init_Lcom_ralvato_sdk_SdkBase_ == IntPtr.Zero)
			id_init_Lcom_ralvato_sdk_SdkBase_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/ralvato/sdk/SdkBase;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init_Lcom_ralvato_sdk_SdkBase_, __args);
	}

}

// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk']/interface[@name='RalvatoBridge']"
[global::Android.Runtime.Register ("com/ralvato/sdk/RalvatoBridge", DoNotGenerateAcw=true)]
internal class IRalvatoBridgeInvoker : global::Java.Lang.Object, global::Com.Ralvato.Sdk.IRalvatoBridge {
	/// <summary>
	/// Wraps a Java object that implements RalvatoBridge. Each method resolves its Java method
	/// lazily and forwards the call.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/RalvatoBridge", typeof (IRalvatoBridgeInvoker));

	/// <summary>
	/// The members below follow the same pattern as ISdkModuleInvoker: a static interface class
	/// from _members, a per-instance global class_ref made in the constructor and freed in Dispose,
	/// and Validate run before the base constructor.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static new global::Com.Ralvato.Sdk.IRalvatoBridge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.IRalvatoBridge> (handle, transfer);
	}

	/// <summary>
	/// Same check as in ISdkModuleInvoker, against the bridge interface class; a mismatched handle
	/// never produces a wrapper.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.RalvatoBridge"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IRalvatoBridgeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Each Java method below has the same four members: a cached callback delegate, its lazy
	/// builder, the static n_ entry point for calls from Java, and a per-instance method ID used by
	/// the managed caller.
	/// </summary>
	static Delegate cb_activityProvider;
#pragma warning disable 0169
	static Delegate GetActivityProviderHandler ()
	{
		if (cb_activityProvider == null)
			cb_activityProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ActivityProvider);
		return cb_activityProvider;
	}

	/// <summary>
	/// ToLocalJniHandle hands Java a new local reference to the result, or zero for null, which the
	/// JNI caller receives as the return value.
	/// </summary>
	static IntPtr n_ActivityProvider (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.IRalvatoBridge __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.IRalvatoBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ActivityProvider ());
	}
#pragma warning restore 0169

	IntPtr id_activityProvider;
	/// <summary>
	/// CallObjectMethod returns a local reference; TransferLocalRef gives it to the returned
	/// wrapper, so no DeleteLocalRef is needed here. The trailing ! only silences the nullability
	/// warning: a Java null still comes back as null.
	/// </summary>
	public global::Com.Ralvato.Sdk.Inject.IProvider ActivityProvider ()
	{
		if (id_activityProvider == IntPtr.Zero)
			id_activityProvider = JNIEnv.GetMethodID (class_ref, "activityProvider", "()Lcom/ralvato/sdk/inject/Provider;");
		return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Inject.IProvider> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_activityProvider), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate cb_apiCallInterceptor;
#pragma warning disable 0169
	static Delegate GetApiCallInterceptorHandler ()
	{
		if (cb_apiCallInterceptor == null)
			cb_apiCallInterceptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ApiCallInterceptor);
		return cb_apiCallInterceptor;
	}

	static IntPtr n_ApiCallInterceptor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.IRalvatoBridge __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.IRalvatoBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ApiCallInterceptor ());
	}
#pragma warning restore 0169

	IntPtr id_apiCallInterceptor;
	/// <summary>
	/// Same lookup, call and wrap sequence as ActivityProvider, for the method returning an
	/// Interceptor.
	/// </summary>
	public global::Com.Ralvato.Sdk.Net.IInterceptor ApiCallInterceptor ()
	{
		if (id_apiCallInterceptor == IntPtr.Zero)
			id_apiCallInterceptor = JNIEnv.GetMethodID (class_ref, "apiCallInterceptor", "()Lcom/ralvato/sdk/net/Interceptor;");
		return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Net.IInterceptor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_apiCallInterceptor), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate cb_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetCreateBrowserIntent_Landroid_content_Context_Ljava_lang_String_Handler ()
	{
		if (cb_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_ == null)
			cb_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateBrowserIntent_Landroid_content_Context_Ljava_lang_String_);
		return cb_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java string is copied into a managed string with DoNotTransfer, leaving the caller's
	/// reference untouched.
	/// </summary>
	static IntPtr n_CreateBrowserIntent_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Ralvato.Sdk.IRalvatoBridge __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.IRalvatoBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CreateBrowserIntent (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_;
	/// <summary>
	/// NewString makes a local reference that this method owns, so it is deleted after the call; p0
	/// is passed by its existing handle with no new reference, and the result is wrapped with
	/// TransferLocalRef.
	/// </summary>
	public unsafe global::Android.Content.Intent CreateBrowserIntent (global::Android.Content.Context? p0, string? p1)
	{
		if (id_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
			id_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBrowserIntent", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createBrowserIntent_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_p1);
		return __ret;
	}

	static Delegate cb_publisherId;
#pragma warning disable 0169
	static Delegate GetPublisherIdHandler ()
	{
		if (cb_publisherId == null)
			cb_publisherId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PublisherId);
		return cb_publisherId;
	}

	/// <summary>
	/// Converts the managed result into a new local Java string for the caller; a null result goes
	/// back as a zero handle.
	/// </summary>
	static IntPtr n_PublisherId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.IRalvatoBridge __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.IRalvatoBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.PublisherId ());
	}
#pragma warning restore 0169

	IntPtr id_publisherId;
	/// <summary>
	/// GetString with TransferLocalRef copies the characters into a managed string and frees the
	/// local reference in the same step.
	/// </summary>
	public string PublisherId ()
	{
		if (id_publisherId == IntPtr.Zero)
			id_publisherId = JNIEnv.GetMethodID (class_ref, "publisherId", "()Ljava/lang/String;");
		return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_publisherId), JniHandleOwnership.TransferLocalRef)!;
	}

}

// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk']/class[@name='SdkBase']"
[global::Android.Runtime.Register ("com/ralvato/sdk/SdkBase", DoNotGenerateAcw=true)]
public abstract class SdkBase : global::Java.Lang.Object {
	/// <summary>
	/// Peer members for the abstract Java class, shared by every subclass instance and used by the
	/// public constructor to create the Java object.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/SdkBase", typeof (SdkBase));

	/// <summary>
	/// Unlike the invokers, this is the static SdkBase class reference held by _members, hiding the
	/// inherited class_ref; nothing here deletes it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Both thresholds name SdkBase itself: its class reference and its managed peer type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Used when the runtime wraps an existing Java object: the handle and its ownership go
	/// straight to the base.
	/// </summary>
	protected SdkBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe SdkBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle here means the Java object already exists, as when the runtime
		// activates this peer for a Java-created object, so creating another would leave two Java
		// objects.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		// StartCreateInstance yields a Java object for this instance's runtime type and the ()V
		// constructor; SetHandle takes ownership of its local reference, and FinishCreateInstance
		// completes construction with the same signature once the handle is set.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Every abstract Java method below has the same three parts: a cached delegate and its
	/// builder, a static n_ callback that resolves the managed peer with DoNotTransfer and calls
	/// the abstract method, and the abstract declaration whose Register attribute names the Java
	/// method, its JNI signature and the builder, which is how a Java call reaches a subclass's
	/// override.
	/// </summary>
	static Delegate cb_beaconTracker;
#pragma warning disable 0169
	static Delegate GetBeaconTrackerHandler ()
	{
		if (cb_beaconTracker == null)
			cb_beaconTracker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BeaconTracker);
		return cb_beaconTracker;
	}

	/// <summary>
	/// Object results go back to Java as new local references through ToLocalJniHandle, zero for
	/// null.
	/// </summary>
	static IntPtr n_BeaconTracker (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.BeaconTracker ());
	}
#pragma warning restore 0169

	/// <summary>
	/// A subclass must override this and each abstract method below; the override is what a Java
	/// call to beaconTracker on this object runs.
	/// </summary>
	[global::Android.Runtime.Register ("beaconTracker", "()Lcom/ralvato/sdk/ad/BeaconTracker;", "GetBeaconTrackerHandler")]
	public abstract global::Com.Ralvato.Sdk.AD.IBeaconTracker BeaconTracker ();
	static Delegate cb_bridge;
#pragma warning disable 0169
	static Delegate GetBridgeHandler ()
	{
		if (cb_bridge == null)
			cb_bridge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Bridge);
		return cb_bridge;
	}

	static IntPtr n_Bridge (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Bridge ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("bridge", "()Lcom/ralvato/sdk/RalvatoBridge;", "GetBridgeHandler")]
	public abstract global::Com.Ralvato.Sdk.IRalvatoBridge Bridge ();
	static Delegate cb_context;
#pragma warning disable 0169
	static Delegate GetContextHandler ()
	{
		if (cb_context == null)
			cb_context = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Context);
		return cb_context;
	}

	static IntPtr n_Context (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Context ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("context", "()Landroid/content/Context;", "GetContextHandler")]
	public abstract global::Android.Content.Context Context ();
	static Delegate cb_defaultHttpClient;
#pragma warning disable 0169
	static Delegate GetDefaultHttpClientHandler ()
	{
		if (cb_defaultHttpClient == null)
			cb_defaultHttpClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DefaultHttpClient);
		return cb_defaultHttpClient;
	}

	static IntPtr n_DefaultHttpClient (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DefaultHttpClient ());
	}
#pragma warning restore 0169

	/// <summary>
	/// DefaultHttpClient and SomaHttpClient share the HttpClient return type but are separate Java
	/// methods with separate handlers, so a subclass may return different clients.
	/// </summary>
	[global::Android.Runtime.Register ("defaultHttpClient", "()Lcom/ralvato/sdk/net/HttpClient;", "GetDefaultHttpClientHandler")]
	public abstract global::Com.Ralvato.Sdk.Net.HttpClient DefaultHttpClient ();
	static Delegate cb_expirationChecker;
#pragma warning disable 0169
	static Delegate GetExpirationCheckerHandler ()
	{
		if (cb_expirationChecker == null)
			cb_expirationChecker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExpirationChecker);
		return cb_expirationChecker;
	}

	static IntPtr n_ExpirationChecker (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ExpirationChecker ());
	}
#pragma warning restore 0169

	/// <summary>
	/// The signature string is what JNI matches, so it must equal the Java declaration of the
	/// method exactly.
	/// </summary>
	[global::Android.Runtime.Register ("expirationChecker", "()Lcom/ralvato/sdk/ad/ExpirationChecker;", "GetExpirationCheckerHandler")]
	public abstract global::Com.Ralvato.Sdk.AD.IExpirationChecker ExpirationChecker ();
	static Delegate cb_imageLoader;
#pragma warning disable 0169
	static Delegate GetImageLoaderHandler ()
	{
		if (cb_imageLoader == null)
			cb_imageLoader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ImageLoader);
		return cb_imageLoader;
	}

	static IntPtr n_ImageLoader (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ImageLoader ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("imageLoader", "()Lcom/ralvato/sdk/res/ImageLoader;", "GetImageLoaderHandler")]
	public abstract global::Com.Ralvato.Sdk.Res.IImageLoader ImageLoader ();
	static Delegate cb_intentLauncher;
#pragma warning disable 0169
	static Delegate GetIntentLauncherHandler ()
	{
		if (cb_intentLauncher == null)
			cb_intentLauncher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IntentLauncher);
		return cb_intentLauncher;
	}

	static IntPtr n_IntentLauncher (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IntentLauncher ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("intentLauncher", "()Lcom/ralvato/sdk/res/IntentLauncher;", "GetIntentLauncherHandler")]
	public abstract global::Com.Ralvato.Sdk.Res.IIntentLauncher IntentLauncher ();
	static Delegate cb_linkResolver;
#pragma warning disable 0169
	static Delegate GetLinkResolverHandler ()
	{
		if (cb_linkResolver == null)
			cb_linkResolver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LinkResolver);
		return cb_linkResolver;
	}

	static IntPtr n_LinkResolver (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.LinkResolver ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Register names the handler by string, so renaming a Get…Handler method without updating the
	/// attribute breaks the binding for that Java method.
	/// </summary>
	[global::Android.Runtime.Register ("linkResolver", "()Lcom/ralvato/sdk/ad/LinkResolver;", "GetLinkResolverHandler")]
	public abstract global::Com.Ralvato.Sdk.AD.ILinkResolver LinkResolver ();
	static Delegate cb_locationAware;
#pragma warning disable 0169
	static Delegate GetLocationAwareHandler ()
	{
		if (cb_locationAware == null)
			cb_locationAware = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LocationAware);
		return cb_locationAware;
	}

	static IntPtr n_LocationAware (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.LocationAware ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("locationAware", "()Lcom/ralvato/sdk/sys/LocationAware;", "GetLocationAwareHandler")]
	public abstract global::Com.Ralvato.Sdk.Sys.ILocationAware LocationAware ();
	static Delegate cb_netWatcher;
#pragma warning disable 0169
	static Delegate GetNetWatcherHandler ()
	{
		if (cb_netWatcher == null)
			cb_netWatcher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NetWatcher);
		return cb_netWatcher;
	}

	static IntPtr n_NetWatcher (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.NetWatcher ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("netWatcher", "()Lcom/ralvato/sdk/sys/NetWatcher;", "GetNetWatcherHandler")]
	public abstract global::Com.Ralvato.Sdk.Sys.INetWatcher NetWatcher ();
	static Delegate cb_somaHttpClient;
#pragma warning disable 0169
	static Delegate GetSomaHttpClientHandler ()
	{
		if (cb_somaHttpClient == null)
			cb_somaHttpClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SomaHttpClient);
		return cb_somaHttpClient;
	}

	static IntPtr n_SomaHttpClient (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SomaHttpClient ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("somaHttpClient", "()Lcom/ralvato/sdk/net/HttpClient;", "GetSomaHttpClientHandler")]
	public abstract global::Com.Ralvato.Sdk.Net.HttpClient SomaHttpClient ();
	static Delegate cb_somaUrl;
#pragma warning disable 0169
	static Delegate GetSomaUrlHandler ()
	{
		if (cb_somaUrl == null)
			cb_somaUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SomaUrl);
		return cb_somaUrl;
	}

	static IntPtr n_SomaUrl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// SomaUrl returns a managed string, so the callback builds a Java string with NewString
		// instead of ToLocalJniHandle; a null result reaches Java as a zero handle.
		return JNIEnv.NewString (__this.SomaUrl ());
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("somaUrl", "()Ljava/lang/String;", "GetSomaUrlHandler")]
	public abstract string SomaUrl ();
	static Delegate cb_ubCache;
#pragma warning disable 0169
	static Delegate GetUbCacheHandler ()
	{
		if (cb_ubCache == null)
			cb_ubCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UbCache);
		return cb_ubCache;
	}

	static IntPtr n_UbCache (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Ralvato.Sdk.SdkBase __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.SdkBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.UbCache ());
	}
#pragma warning restore 0169

	/// <summary>
	/// UbCache is a class type rather than an interface, and like the HttpClient results it is
	/// still passed to Java as a local reference to its handle.
	/// </summary>
	[global::Android.Runtime.Register ("ubCache", "()Lcom/ralvato/sdk/ub/UbCache;", "GetUbCacheHandler")]
	public abstract global::Com.Ralvato.Sdk.UB.UbCache UbCache ();
}

}
