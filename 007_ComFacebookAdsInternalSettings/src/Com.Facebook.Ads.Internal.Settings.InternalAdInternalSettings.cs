/*
 * Exposes the static settings of the Java AdInternalSettings class to C# through JNI. Each
 * property and method forwards to one Java static method or field, named by a "name.signature" id
 * and looked up through the shared _members table. Strings, collections and arrays become JNI
 * local references before a call and are released in a finally block. Results come back as local
 * references, and the wrapper that reads each one takes ownership of it. GC.KeepAlive holds
 * managed arguments until the Java call returns, so their handles stay valid. No setting is cached
 * in C#: every get calls into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads.Internal.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/settings/AdInternalSettings", DoNotGenerateAcw=true)]
	public class AdInternalSettings : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='BOOL_MIXED_AUDIENCE_KEY']"
		[Register ("BOOL_MIXED_AUDIENCE_KEY")]
		public const string BoolMixedAudienceKey = (string) "BOOL_MIXED_AUDIENCE_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='DATA_PROCESSING_OPTIONS_COUNTRY_KEY']"
		[Register ("DATA_PROCESSING_OPTIONS_COUNTRY_KEY")]
		public const string DataProcessingOptionsCountryKey = (string) "DATA_PROCESSING_OPTIONS_COUNTRY_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='DATA_PROCESSING_OPTIONS_KEY']"
		[Register ("DATA_PROCESSING_OPTIONS_KEY")]
		public const string DataProcessingOptionsKey = (string) "DATA_PROCESSING_OPTIONS_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='DATA_PROCESSING_OPTIONS_STATE_KEY']"
		[Register ("DATA_PROCESSING_OPTIONS_STATE_KEY")]
		public const string DataProcessingOptionsStateKey = (string) "DATA_PROCESSING_OPTIONS_STATE_KEY";
		/// <summary>
		/// Like the four keys above, this key's text matches its name; as a C# const it is compiled
		/// into callers and is never read from Java.
		/// </summary>
		[global::Android.Runtime.Register ("SRL_INTEGRATION_ERROR_MODE_KEY")]
		public const string SrlIntegrationErrorModeKey = "SRL_INTEGRATION_ERROR_MODE_KEY";
		/// <summary>
		/// Same pattern as the key above: the constant text matches the key name and needs no JNI
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("TEST_AD_TYPE_KEY")]
		public const string TestAdTypeKey = "TEST_AD_TYPE_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='sDataProcessingOptionsUpdate']"
		[Register ("sDataProcessingOptionsUpdate")]
		public static global::Java.Util.Concurrent.Atomic.AtomicBoolean? SDataProcessingOptionsUpdate {
			// Each get reads the Java static field again by its name-and-type id; there is no
			// setter, so C# can only read whatever reference the field holds now.
			get {
				const string __id = "sDataProcessingOptionsUpdate.Ljava/util/concurrent/atomic/AtomicBoolean;";
				// GetObjectValue returns a local reference to the object the Java field currently
				// holds.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// With TransferLocalRef, GetObject takes ownership of that local reference, so it
				// must not be freed here; the return type is nullable, so callers must handle a
				// missing object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/field[@name='sSettingsBundle']"
		[Register ("sSettingsBundle")]
		public static global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper? SSettingsBundle {
			// Works like SDataProcessingOptionsUpdate: a fresh static-field read on every get,
			// with the returned local reference handed to the wrapper.
			get {
				const string __id = "sSettingsBundle.Lcom/facebook/ads/internal/settings/MultithreadedBundleWrapper;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Settings.MultithreadedBundleWrapper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once for the type and shared by every member below; it resolves the Java class and
		/// the field and method ids named by the __id strings, and records the managed type for
		/// this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/settings/AdInternalSettings", typeof (AdInternalSettings));

		/// <summary>
		/// Raw JNI handle of the Java class for other code in the assembly; `new` hides the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this type's member table, so base-class calls
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base object this binding's Java class and
		/// managed type, which it compares against an instance's runtime type when it dispatches
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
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
		/// Wraps an existing Java instance; transfer says whether the new wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected AdInternalSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/constructor[@name='AdInternalSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdInternalSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor, returning void.
			const string __id = "()V";

			try {
				// The runtime type is passed rather than typeof(AdInternalSettings), so a C#
				// subclass is created with its own Java peer class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes ownership of the new local reference and binds it to this
				// wrapper before FinishCreateInstance, which receives this object and needs its
				// handle set.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The getter and setter forward to Java isDebugBuild and setDebugBuild; the flag is held
		/// only on the Java side.
		/// </summary>
		public static unsafe bool DebugBuild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isDebugBuild' and count(parameter)=0]"
			[Register ("isDebugBuild", "()Z", "")]
			get {
				// The id joins the Java method name with its JNI signature; ()Z means no
				// arguments, returning a boolean.
				const string __id = "isDebugBuild.()Z";
			try {
					// A null argument pointer is passed because the method takes no arguments.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setDebugBuild' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDebugBuild", "(Z)V", "")]
			set {
				const string __id = "setDebugBuild.(Z)V";
				// stackalloc gives a one-slot argument buffer on the stack, released when the
				// setter returns, so no heap allocation is made for each call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// A read-only property bound to Java isDebuggerOn; no setter is bound, so C# cannot assign
		/// it here.
		/// </summary>
		public static unsafe bool IsDebuggerOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isDebuggerOn' and count(parameter)=0]"
			[Register ("isDebuggerOn", "()Z", "")]
			get {
				const string __id = "isDebuggerOn.()Z";
			try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// A read-only property forwarding to Java isExplicitTestMode, with no setter bound.
		/// </summary>
		public static unsafe bool IsExplicitTestMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isExplicitTestMode' and count(parameter)=0]"
			[Register ("isExplicitTestMode", "()Z", "")]
			get {
				const string __id = "isExplicitTestMode.()Z";
			try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		public static unsafe string? MediationService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getMediationService' and count(parameter)=0]"
			[Register ("getMediationService", "()Ljava/lang/String;", "")]
			get {
				// ()Ljava/lang/String; declares a Java String return, which is converted to a C#
				// string below.
				const string __id = "getMediationService.()Ljava/lang/String;";
			try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetString builds a C# string from the returned Java string and, under
					// TransferLocalRef, releases the local reference; a null Java string gives
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setMediationService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMediationService", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMediationService.(Ljava/lang/String;)V";
				// NewString makes a Java copy of value as a local reference, which must be freed
				// once the call is done.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Freed in finally so the local reference is released even when the Java
					// method throws; otherwise repeated calls would fill the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns a list wrapper over the Java ArrayList that getTestDevicesList returns.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<string?> TestDevicesList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getTestDevicesList' and count(parameter)=0]"
			[Register ("getTestDevicesList", "()Ljava/util/ArrayList;", "")]
			get {
				// The signature declares a java.util.ArrayList return, which is why a list wrapper
				// is built rather than a string.
				const string __id = "getTestDevicesList.()Ljava/util/ArrayList;";
			try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// FromJniHandle takes ownership of the local reference and returns a JavaList,
					// which works on the Java list object rather than on a C# array.
					return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the same string marshaling as MediationService: GetString on the way out, and
		/// NewString plus DeleteLocalRef in the setter.
		/// </summary>
		public static unsafe string? UrlPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='getUrlPrefix' and count(parameter)=0]"
			[Register ("getUrlPrefix", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrlPrefix.()Ljava/lang/String;";
			try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setUrlPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUrlPrefix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUrlPrefix.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// VideoAutoplay, VideoAutoplayOnMobile and VisibleAnimation are plain boolean pairs: each
		/// get and each set is one Java static call, with no conversion beyond the bool.
		/// </summary>
		public static unsafe bool VideoAutoplay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVideoAutoplay' and count(parameter)=0]"
			[Register ("isVideoAutoplay", "()Z", "")]
			get {
				const string __id = "isVideoAutoplay.()Z";
			try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVideoAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVideoAutoplay", "(Z)V", "")]
			set {
				const string __id = "setVideoAutoplay.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe bool VideoAutoplayOnMobile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVideoAutoplayOnMobile' and count(parameter)=0]"
			[Register ("isVideoAutoplayOnMobile", "()Z", "")]
			get {
				const string __id = "isVideoAutoplayOnMobile.()Z";
			try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVideoAutoplayOnMobile' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVideoAutoplayOnMobile", "(Z)V", "")]
			set {
				const string __id = "setVideoAutoplayOnMobile.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		public static unsafe bool VisibleAnimation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isVisibleAnimation' and count(parameter)=0]"
			[Register ("isVisibleAnimation", "()Z", "")]
			get {
				const string __id = "isVisibleAnimation.()Z";
			try {
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setVisibleAnimation' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisibleAnimation", "(Z)V", "")]
			set {
				const string __id = "setVisibleAnimation.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDevice", "(Ljava/lang/String;)V", "")]
		public static unsafe void AddTestDevice (string? deviceIdHash)
		{
			const string __id = "addTestDevice.(Ljava/lang/String;)V";
			// The hash is copied into a Java string for the call and freed in finally, whether or
			// not Java throws.
			IntPtr native_deviceIdHash = JNIEnv.NewString (deviceIdHash);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_deviceIdHash);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceIdHash);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='addTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("addTestDevices", "(Ljava/util/Collection;)V", "")]
		public static unsafe void AddTestDevices (global::System.Collections.Generic.ICollection<string?>? deviceIdHashes)
		{
			// The signature takes a java.util.Collection, so any managed ICollection of strings
			// must first be turned into a Java collection.
			const string __id = "addTestDevices.(Ljava/util/Collection;)V";
			// ToLocalJniHandle returns a local reference to a Java collection with the same
			// strings, and that reference is released after the call.
			IntPtr native_deviceIdHashes = global::Android.Runtime.JavaCollection<string?>.ToLocalJniHandle (deviceIdHashes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_deviceIdHashes);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceIdHashes);
				// Keeps the managed collection reachable until the Java call has finished.
				GC.KeepAlive (deviceIdHashes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='clearTestDevices' and count(parameter)=0]"
		[Register ("clearTestDevices", "()V", "")]
		public static unsafe void ClearTestDevices ()
		{
			// A single no-argument call to Java clearTestDevices, so null is passed as the
			// argument pointer.
			const string __id = "clearTestDevices.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='isTestMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestMode", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTestMode (global::Android.Content.Context? context)
		{
			const string __id = "isTestMode.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference (IntPtr.Zero); otherwise the
				// wrapper's Java handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// KeepAlive stops the context wrapper from being collected while the Java call is
				// using its handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setDataProcessingOptions' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("setDataProcessingOptions", "([Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public static unsafe void SetDataProcessingOptions (string[]? options, global::Java.Lang.Integer? country, global::Java.Lang.Integer? state)
		{
			// The signature takes a String array and two Integer objects, and returns void.
			const string __id = "setDataProcessingOptions.([Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			// NewArray copies the managed strings into a new Java String[] as a local reference.
			IntPtr native_options = JNIEnv.NewArray (options);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_options);
			// country and state are boxed Java Integers, so a null C# value becomes a Java null
			// rather than zero: country = null sends IntPtr.Zero, while new Java.Lang.Integer(0)
			// sends a non-null Integer holding 0.
			__args [1] = new JniArgumentValue ((country == null) ? IntPtr.Zero : ((global::Java.Lang.Object) country).Handle);
			__args [2] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// After the call the Java array is copied back into options, so any element Java
				// changed appears in the C# array; when options is null, nothing is copied back or
				// freed.
				if (options != null) {
					JNIEnv.CopyArray (native_options, options);
					JNIEnv.DeleteLocalRef (native_options);
				}
				// All three managed arguments stay reachable until the Java call is over.
				GC.KeepAlive (options);
				GC.KeepAlive (country);
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='setTestMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTestMode", "(Z)V", "")]
		public static unsafe void SetTestMode (bool enabled)
		{
			// enabled is passed as a JNI boolean in a one-slot stack buffer.
			const string __id = "setTestMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdInternalSettings']/method[@name='turnOnSDKDebugger' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("turnOnSDKDebugger", "(Landroid/content/Context;)V", "")]
		public static unsafe void TurnOnSDKDebugger (global::Android.Content.Context? context)
		{
			// The context is passed as its Java handle, or as Java null when it is null; KeepAlive
			// in finally holds the wrapper until the call ends.
			const string __id = "turnOnSDKDebugger.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
