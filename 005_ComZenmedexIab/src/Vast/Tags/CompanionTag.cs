/*
 * Exposes a Java companion-tag object to managed code and lets a managed subclass answer that
 * object's Java methods. Each Java getter or method appears twice. A public virtual member calls
 * into Java through the method ids cached in _members. A static n_ callback, reached through a
 * lazily built delegate named in the Register attribute, lets Java run the managed member, so a
 * subclass override is what Java sees. Strings, lists, maps and peer objects are converted to and
 * from JNI handles on each side, and the local references Java returns are taken over by the
 * converters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/CompanionTag", DoNotGenerateAcw=true)]
	public class CompanionTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// One member table per Java class: the JNI method ids and the class reference are looked
		/// up and cached here, so every call below resolves against
		/// "com/zenmedex/iab/vast/tags/CompanionTag".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/CompanionTag", typeof (CompanionTag));

		/// <summary>
		/// Handle of the Java class reference held by _members. The new modifier hides the base
		/// class's class_ref, so code in this type gets CompanionTag's Java class rather than
		/// VastXmlTag's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes the InvokeVirtual calls below look up their
		/// method ids on CompanionTag rather than on the base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the Java.Lang.Object base for this binding; it comes from
		/// the same _members as ThresholdType, so the two describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, also read from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. transfer tells the base whether
		/// this wrapper takes over javaReference and must release it, or only borrows it.
		/// </summary>
		protected CompanionTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate? cb_getAdParameters;
#pragma warning disable 0169
		static Delegate GetGetAdParametersHandler ()
		{
			// The null check makes creation lazy: the delegate is built the first time the handler
			// is asked for, and the same instance is returned after that.
			if (cb_getAdParameters == null)
				cb_getAdParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdParameters);
			return cb_getAdParameters;
		}

		/// <summary>
		/// Java calls this for getAdParameters. It finds the managed wrapper for native__this
		/// without taking over Java's reference, reads the virtual property so any override runs,
		/// and hands Java a new local string reference.
		/// </summary>
		static IntPtr n_GetAdParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdParameters);
		}
#pragma warning restore 0169

		static Delegate? cb_setAdParameters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAdParameters_Ljava_lang_String_Handler ()
		{
			if (cb_setAdParameters_Ljava_lang_String_ == null)
				cb_setAdParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdParameters_Ljava_lang_String_);
			return cb_setAdParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for setAdParameters. It copies the incoming Java string into a managed
		/// one, leaving native_adParameters owned by the caller, then assigns it through the
		/// virtual setter.
		/// </summary>
		static void n_SetAdParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adParameters)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? adParameters = JNIEnv.GetString (native_adParameters, JniHandleOwnership.DoNotTransfer);
			__this.AdParameters = adParameters;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getAdParameters' and count(parameter)=0]"
		public virtual unsafe string? AdParameters {
			[Register ("getAdParameters", "()Ljava/lang/String;", "GetGetAdParametersHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature. Here () takes nothing
				// and Ljava/lang/String; returns a String. _members resolves the method id for
				// this key and caches it.
				const string __id = "getAdParameters.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take over and release the local reference Java
				// returned, so none is left behind in the local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='setAdParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAdParameters", "(Ljava/lang/String;)V", "GetSetAdParameters_Ljava_lang_String_Handler")]
			set {
				// (Ljava/lang/String;)V reads as one String parameter and a void return.
				const string __id = "setAdParameters.(Ljava/lang/String;)V";
				// Creates a Java string local reference that this setter owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot, matching the single parameter in the signature, so the call
					// needs no heap allocation for its arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so each set releases the string it
					// created instead of letting local references pile up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static Delegate? cb_getCompanionClickThrough;
#pragma warning disable 0169
		static Delegate GetGetCompanionClickThroughHandler ()
		{
			if (cb_getCompanionClickThrough == null)
				cb_getCompanionClickThrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompanionClickThrough);
			return cb_getCompanionClickThrough;
		}

		/// <summary>
		/// Returns CompanionClickThrough to Java as a new local string. Only a getter is bound, so
		/// there is no set callback for this property.
		/// </summary>
		static IntPtr n_GetCompanionClickThrough (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CompanionClickThrough);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getCompanionClickThrough' and count(parameter)=0]"
		public virtual unsafe string? CompanionClickThrough {
			[Register ("getCompanionClickThrough", "()Ljava/lang/String;", "GetGetCompanionClickThroughHandler")]
			get {
				// Same read path as AdParameters. This type offers no managed setter for this
				// value.
				const string __id = "getCompanionClickThrough.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getCompanionClickTrackingList;
#pragma warning disable 0169
		static Delegate GetGetCompanionClickTrackingListHandler ()
		{
			if (cb_getCompanionClickTrackingList == null)
				cb_getCompanionClickTrackingList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompanionClickTrackingList);
			return cb_getCompanionClickTrackingList;
		}

		static IntPtr n_GetCompanionClickTrackingList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts whatever IList<string> the managed property returns into a Java list handle
			// for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CompanionClickTrackingList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getCompanionClickTrackingList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? CompanionClickTrackingList {
			[Register ("getCompanionClickTrackingList", "()Ljava/util/List;", "GetGetCompanionClickTrackingListHandler")]
			get {
				const string __id = "getCompanionClickTrackingList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as IList<string> and takes over
				// the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int crosses JNI as is, so the value needs no conversion on its way back to Java.
			return __this.Height;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		static Delegate? cb_getHtmlResource;
#pragma warning disable 0169
		static Delegate GetGetHtmlResourceHandler ()
		{
			if (cb_getHtmlResource == null)
				cb_getHtmlResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHtmlResource);
			return cb_getHtmlResource;
		}

		static IntPtr n_GetHtmlResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HtmlResource);
		}
#pragma warning restore 0169

		static Delegate? cb_setHtmlResource_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHtmlResource_Ljava_lang_String_Handler ()
		{
			if (cb_setHtmlResource_Ljava_lang_String_ == null)
				cb_setHtmlResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHtmlResource_Ljava_lang_String_);
			return cb_setHtmlResource_Ljava_lang_String_;
		}

		static void n_SetHtmlResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_htmlResource)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? htmlResource = JNIEnv.GetString (native_htmlResource, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_SetAdParameters: the Java string stays owned by the caller and
			// only its managed copy is stored.
			__this.HtmlResource = htmlResource;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getHtmlResource' and count(parameter)=0]"
		public virtual unsafe string? HtmlResource {
			[Register ("getHtmlResource", "()Ljava/lang/String;", "GetGetHtmlResourceHandler")]
			get {
				const string __id = "getHtmlResource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='setHtmlResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHtmlResource", "(Ljava/lang/String;)V", "GetSetHtmlResource_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHtmlResource.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// As in the AdParameters setter, the local string created above is freed in
					// finally whatever this call does.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static Delegate? cb_getIFrameResource;
#pragma warning disable 0169
		static Delegate GetGetIFrameResourceHandler ()
		{
			if (cb_getIFrameResource == null)
				cb_getIFrameResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIFrameResource);
			return cb_getIFrameResource;
		}

		static IntPtr n_GetIFrameResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IFrameResource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getIFrameResource' and count(parameter)=0]"
		public virtual unsafe string? IFrameResource {
			[Register ("getIFrameResource", "()Ljava/lang/String;", "GetGetIFrameResourceHandler")]
			get {
				const string __id = "getIFrameResource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Read-only like CompanionClickThrough; a null Java string comes back through
				// GetString to this nullable result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getStaticResourceTag;
#pragma warning disable 0169
		static Delegate GetGetStaticResourceTagHandler ()
		{
			if (cb_getStaticResourceTag == null)
				cb_getStaticResourceTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStaticResourceTag);
			return cb_getStaticResourceTag;
		}

		static IntPtr n_GetStaticResourceTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// StaticResourceTag is a Java object peer rather than a string, so ToLocalJniHandle
			// hands Java a new local reference to its underlying object.
			return JNIEnv.ToLocalJniHandle (__this.StaticResourceTag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getStaticResourceTag' and count(parameter)=0]"
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.StaticResourceTag? StaticResourceTag {
			[Register ("getStaticResourceTag", "()Lcom/zenmedex/iab/vast/tags/StaticResourceTag;", "GetGetStaticResourceTagHandler")]
			get {
				const string __id = "getStaticResourceTag.()Lcom/zenmedex/iab/vast/tags/StaticResourceTag;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed StaticResourceTag wrapper for the
				// returned handle and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.StaticResourceTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getTrackingEventListMap;
#pragma warning disable 0169
		static Delegate GetGetTrackingEventListMapHandler ()
		{
			if (cb_getTrackingEventListMap == null)
				cb_getTrackingEventListMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingEventListMap);
			return cb_getTrackingEventListMap;
		}

		static IntPtr n_GetTrackingEventListMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary, keyed by TrackingEvent with string lists as values,
			// to a java.util.Map handle for Java.
			return global::Android.Runtime.JavaDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (__this.TrackingEventListMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getTrackingEventListMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string>>? TrackingEventListMap {
			[Register ("getTrackingEventListMap", "()Ljava/util/Map;", "GetGetTrackingEventListMapHandler")]
			get {
				const string __id = "getTrackingEventListMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Map comes back as IDictionary<TrackingEvent, IList<string>>, and the wrapper
				// takes over the local reference.
				return global::Android.Runtime.JavaDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Width uses the same int path as Height.
			return __this.Width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		static Delegate? cb_getHtml_IIF;
#pragma warning disable 0169
		static Delegate GetGetHtml_IIFHandler ()
		{
			if (cb_getHtml_IIF == null)
				cb_getHtml_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIF_L) n_GetHtml_IIF);
			return cb_getHtml_IIF;
		}

		/// <summary>
		/// Java's getHtml(int, int, float) lands here. The three primitives arrive unconverted, and
		/// the managed GetHtml result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetHtml_IIF (IntPtr jnienv, IntPtr native__this, int webViewWidth, int webViewHeight, float density)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetHtml (webViewWidth, webViewHeight, density));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getHtml' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("getHtml", "(IIF)Ljava/lang/String;", "GetGetHtml_IIFHandler")]
		public virtual unsafe string? GetHtml (int webViewWidth, int webViewHeight, float density)
		{
			// (IIF) means int, int, float, so the argument slots must stay in the order width,
			// height, density. For example, GetHtml(320, 50, 2.0f) puts 320 in slot 0, 50 in slot
			// 1 and 2.0 in slot 2.
			const string __id = "getHtml.(IIF)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (webViewWidth);
			__args [1] = new JniArgumentValue (webViewHeight);
			__args [2] = new JniArgumentValue (density);
			// Passing the filled slots makes Java run getHtml on this object; the String it
			// returns arrives as a local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static Delegate? cb_getHtmlForMraid_IIF;
#pragma warning disable 0169
		static Delegate GetGetHtmlForMraid_IIFHandler ()
		{
			if (cb_getHtmlForMraid_IIF == null)
				cb_getHtmlForMraid_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIF_L) n_GetHtmlForMraid_IIF);
			return cb_getHtmlForMraid_IIF;
		}

		static IntPtr n_GetHtmlForMraid_IIF (IntPtr jnienv, IntPtr native__this, int screenWidth, int screenHeight, float density)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Pair an override returns is a Java object, so Java receives a local reference to
			// it through ToLocalJniHandle rather than a string.
			return JNIEnv.ToLocalJniHandle (__this.GetHtmlForMraid (screenWidth, screenHeight, density));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='getHtmlForMraid' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("getHtmlForMraid", "(IIF)Landroid/util/Pair;", "GetGetHtmlForMraid_IIFHandler")]
		public virtual unsafe global::Android.Util.Pair? GetHtmlForMraid (int screenWidth, int screenHeight, float density)
		{
			// Same argument layout as getHtml, but the signature returns android.util.Pair, so the
			// result is read as an object peer.
			const string __id = "getHtmlForMraid.(IIF)Landroid/util/Pair;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (screenWidth);
			__args [1] = new JniArgumentValue (screenHeight);
			__args [2] = new JniArgumentValue (density);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Pair as a managed Android.Util.Pair and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static Delegate? cb_isValid_II;
#pragma warning disable 0169
		static Delegate GetIsValid_IIHandler ()
		{
			if (cb_isValid_II == null)
				cb_isValid_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IsValid_II);
			return cb_isValid_II;
		}

		static bool n_IsValid_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool from the virtual IsValid, including any override, goes back to Java as its
			// boolean result.
			return __this.IsValid (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='CompanionTag']/method[@name='isValid' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isValid", "(II)Z", "GetIsValid_IIHandler")]
		public virtual unsafe bool IsValid (int width, int height)
		{
			// (II)Z means two ints in and a Java boolean out. The two slots below hold width then
			// height, in that order.
			const string __id = "isValid.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
