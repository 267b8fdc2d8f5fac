/*
 * Lets .NET code create and read a Java ad-session context object through JNI. The static
 * factories turn managed arguments into JNI argument values and call the Java static method named
 * by its JNI signature. They then wrap the returned local reference as a managed peer. The
 * property getters call Java getters on an existing instance and convert each result to a string,
 * collection or peer. Every call goes through the shared _members table, which finds and caches
 * the Java class and method IDs. Each factory deletes its temporary Java strings and lists in
 * finally, so a throwing Java call does not leave local references behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']"
	[global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/AdSessionContext", DoNotGenerateAcw=true)]
	public sealed partial class AdSessionContext : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this managed type to the Java class by name. Every factory and getter below
		/// resolves its method through this table using a "name.signature" key. A key that does not
		/// match a Java method exactly therefore fails when it is first called, not when it is
		/// compiled.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/AdSessionContext", typeof (AdSessionContext));

		/// <summary>
		/// Gives the raw JNI class handle held by _members. The new modifier hides the inherited
		/// member of the same name, so code using this type gets this class's handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes the base peer machinery resolve calls
		/// against this Java class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
		/// base Java.Lang.Object. The base class compares them with an instance's runtime type when
		/// deciding how inherited Java methods are dispatched.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value tells the peer whether to take
		/// over the given reference, as GetObject does below with TransferLocalRef, or to create
		/// its own.
		/// </summary>
		internal AdSessionContext (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='createHtmlAdSessionContext' and count(parameter)=3 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.Partner'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createHtmlAdSessionContext", "(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext CreateHtmlAdSessionContext (global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner? p0, global::Android.Webkit.WebView? p1, string? p2)
		{
			// Creates a Java string local reference from p2, or a zero handle when p2 is null,
			// which Java sees as null. It is created before try and deleted in finally, so it
			// lives exactly as long as the call.
			var native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument block lives on the stack only for this call. Its slots must follow
				// the JNI signature order: Partner, WebView, String.
				var __args = stackalloc JniArgumentValue [3];
				// A null object is passed as a zero handle, that is, Java null. Otherwise the
				// peer's existing handle is passed as is, so no new reference is made and nothing
				// needs deleting for p0 or p1.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// The key is the Java method name, a dot, then its JNI signature; _members
				// resolves it once and reuses the method ID. A Java exception thrown by the method
				// surfaces here as a managed exception, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createHtmlAdSessionContext.(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", __args);
				// TransferLocalRef hands the returned local reference to GetObject, which reuses
				// an existing peer for that Java object or makes one, and releases the local
				// reference. A zero handle from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed even when the call throws, so repeated calls don't
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive keeps p0 and p1 reachable until the Java call has returned. Without
				// it, the collector could finalize them and release the handles still held in
				// __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='createHtmlAdSessionContext' and count(parameter)=4 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.Partner'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createHtmlAdSessionContext", "(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext CreateHtmlAdSessionContext (global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner? p0, global::Android.Webkit.WebView? p1, string? p2, string? p3)
		{
			// Four-argument form, with the same steps as above and one more Java string. p3 goes
			// in the fourth slot, matching the signature, and is deleted alongside p2.
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Only the signature key differs from the three-argument call: it has an extra
				// String parameter. Using the other key would call the other Java overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createHtmlAdSessionContext.(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted and both object parameters are kept alive
				// until after the Java call has returned.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='createJavascriptAdSessionContext' and count(parameter)=4 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.Partner'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createJavascriptAdSessionContext", "(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext CreateJavascriptAdSessionContext (global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner? p0, global::Android.Webkit.WebView? p1, string? p2, string? p3)
		{
			// Takes the same parameter types in the same order as the four-argument HTML factory;
			// the two differ only in the Java method named in the key. The kind of context built
			// is decided on the Java side.
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The key names the JavaScript factory, so a Java exception thrown there surfaces
				// here, and the finally still frees both strings.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createJavascriptAdSessionContext.(Lcom/iab/omid/library/dralavel/adsession/Partner;Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='createNativeAdSessionContext' and count(parameter)=4 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.Partner'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.iab.omid.library.dralavel.adsession.VerificationScriptResource&gt;'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createNativeAdSessionContext", "(Lcom/iab/omid/library/dralavel/adsession/Partner;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext CreateNativeAdSessionContext (global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner? p0, string? p1, global::System.Collections.Generic.IList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>? p2, string? p3)
		{
			// The native factories take no WebView. The second argument is a string here, so the
			// slot order differs from the factories above.
			var native_p1 = JNIEnv.NewString (p1);
			// Converts the managed list into a java.util.List local reference, or a zero handle
			// for a null list. That reference is owned here and deleted in finally, like the
			// strings.
			var native_p2 = global::Android.Runtime.JavaList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>.ToLocalJniHandle (p2);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// Only p0 is passed by its own peer handle. Every other slot holds a handle
				// created in this method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The signature lists Partner, String, List, String, which must match the order of
				// the four slots filled above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createNativeAdSessionContext.(Lcom/iab/omid/library/dralavel/adsession/Partner;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// The converted list is a separate local reference, so it is deleted, while
				// KeepAlive keeps the managed list p2 reachable until the call returns.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='createNativeAdSessionContext' and count(parameter)=5 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.Partner'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.iab.omid.library.dralavel.adsession.VerificationScriptResource&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createNativeAdSessionContext", "(Lcom/iab/omid/library/dralavel/adsession/Partner;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext CreateNativeAdSessionContext (global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner? p0, string? p1, global::System.Collections.Generic.IList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>? p2, string? p3, string? p4)
		{
			// Five-argument form: as above, with p4 as a third string in the last slot. All four
			// created references are freed in finally.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JavaList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>.ToLocalJniHandle (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p4 = JNIEnv.NewString (p4);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Uses the five-parameter signature; only the trailing extra String sets it apart
				// from the four-argument key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createNativeAdSessionContext.(Lcom/iab/omid/library/dralavel/adsession/Partner;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContext;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getAdSessionContextType' and count(parameter)=0]"
		public unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType AdSessionContextType {
			[global::Android.Runtime.Register ("getAdSessionContextType", "()Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;", "")]
			get {
				// A zero-parameter getter, so null is passed as the argument block. The
				// non-virtual call runs this class's Java getter on this instance.
				const string __id = "getAdSessionContextType.()Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant as its managed peer. Compare it with the static
				// constants of AdSessionContextType to tell which kind of context this is.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getContentUrl' and count(parameter)=0]"
		public unsafe string? ContentUrl {
			[global::Android.Runtime.Register ("getContentUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getContentUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getCustomReferenceData' and count(parameter)=0]"
		public unsafe string? CustomReferenceData {
			[global::Android.Runtime.Register ("getCustomReferenceData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCustomReferenceData.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as ContentUrl: a new managed string on each read, or null when
				// Java returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getInjectedResourcesMap' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>? InjectedResourcesMap {
			[global::Android.Runtime.Register ("getInjectedResourcesMap", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getInjectedResourcesMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map as a dictionary with string keys and script-resource
				// peers as values. A zero handle gives null.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getOmidJsScriptContent' and count(parameter)=0]"
		public unsafe string? OmidJsScriptContent {
			[global::Android.Runtime.Register ("getOmidJsScriptContent", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOmidJsScriptContent.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read calls into Java and copies the string again. Callers that need the
				// value more than once can keep their own copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getPartner' and count(parameter)=0]"
		public unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner Partner {
			[global::Android.Runtime.Register ("getPartner", "()Lcom/iab/omid/library/dralavel/adsession/Partner;", "")]
			get {
				const string __id = "getPartner.()Lcom/iab/omid/library/dralavel/adsession/Partner;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the peer for the Java Partner object. GetObject reuses an existing peer
				// when one is registered for that object.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.Partner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getVerificationScriptResources' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>? VerificationScriptResources {
			[global::Android.Runtime.Register ("getVerificationScriptResources", "()Ljava/util/List;", "")]
			get {
				const string __id = "getVerificationScriptResources.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as a managed IList, or null when Java returns null.
				// The wrapper is built anew on each read.
				return global::Android.Runtime.JavaList<global::Com.Iab.Omid.Library.Dralavel.Adsession.VerificationScriptResource>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContext']/method[@name='getWebView' and count(parameter)=0]"
		public unsafe global::Android.Webkit.WebView? WebView {
			[global::Android.Runtime.Register ("getWebView", "()Landroid/webkit/WebView;", "")]
			get {
				const string __id = "getWebView.()Landroid/webkit/WebView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject looks up existing peers, so this can return the same managed WebView
				// instance that was passed to a factory. It returns null when Java has none.
				return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
