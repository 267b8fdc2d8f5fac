/*
 * Lets .NET code read and, in two cases, write objects of a Java tag model through JNI. Every
 * class keeps a static peer-members table that caches its Java class and method IDs, keyed by
 * strings of the form "name.signature". Property getters and setters call the Java method through
 * that table and convert the result: strings, lists, maps, other wrapped objects, ints or bools.
 * The reverse path runs from a Register attribute to a static handler getter, which lazily builds
 * a delegate to an n_ method; when a managed subclass overrides a property, Java calls reach the
 * override that way. The entry point is VastParser.ParseVast, whose VastTag result leads on to ad
 * lists and, from there, to the creative and media tags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Tags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='LinearCreativeTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/LinearCreativeTag", DoNotGenerateAcw=true)]
	public class LinearCreativeTag : global::Com.Zenmedex.Iab.Vast.Tags.CreativeContentTag {
		/// <summary>
		/// Cached callback delegates, one for each overridable Java method. Each stays null until
		/// its handler getter is first asked for it, and is then reused for the life of the
		/// process.
		/// </summary>
		static Delegate cb_getAdParameters;
		static Delegate cb_setAdParameters_Ljava_lang_String_;
		static Delegate cb_getDuration;
		static Delegate cb_setDuration_Ljava_lang_String_;
		static Delegate cb_getMediaFileTagList;
		static Delegate cb_getSkipOffsetSec;
		static Delegate cb_getTrackingEventListMap;
		static Delegate cb_getVideoClicksTag;

		/// <summary>
		/// Binds the Java class name to this managed type. Every method call below looks up its
		/// method ID here by the name and JNI signature string, so those strings must match the
		/// Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/LinearCreativeTag", typeof (LinearCreativeTag));
		/// <summary>
		/// Declared new to hide the base class_ref, so this type reports its own Java class handle
		/// and not the one of CreativeContentTag.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes instance calls resolve methods on
		/// LinearCreativeTag and not on a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object runtime the Java class and
		/// managed type of this level of the hierarchy. The runtime uses them to decide how calls
		/// are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. transfer states whether this wrapper takes
		/// over the given reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected LinearCreativeTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute on the getter names this method as its connector. It wraps
		/// n_GetAdParameters once with JNINativeWrapper, so a managed exception raised during the
		/// call is marshalled and not left to cross the native boundary.
		/// </summary>
		static Delegate GetGetAdParametersHandler ()
		{
			if (cb_getAdParameters == null)
				cb_getAdParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdParameters);
			return cb_getAdParameters;
		}

		/// <summary>
		/// Entry for Java calls to getAdParameters on a managed subclass. It finds the managed peer
		/// for the Java this, reads the possibly overridden property, and hands Java a new local
		/// string reference.
		/// </summary>
		static IntPtr n_GetAdParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdParameters);
		}

		static Delegate GetSetAdParameters_Ljava_lang_String_Handler ()
		{
			if (cb_setAdParameters_Ljava_lang_String_ == null)
				cb_setAdParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdParameters_Ljava_lang_String_);
			return cb_setAdParameters_Ljava_lang_String_;
		}

		static void n_SetAdParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adParameters)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the argument reference belongs to the JNI frame of this
			// native call and is freed when it returns.
			string? adParameters = JNIEnv.GetString (native_adParameters, JniHandleOwnership.DoNotTransfer);
			__this.AdParameters = adParameters;
		}
		
		/// <summary>
		/// unsafe only because the setter builds its argument list with stackalloc. A read goes to
		/// Java through getAdParameters and a write goes through setAdParameters.
		/// </summary>
		public unsafe virtual string? AdParameters {
			[global::Android.Runtime.Register ("getAdParameters", "()Ljava/lang/String;", "GetGetAdParametersHandler")]
			get {
				const string __id = "getAdParameters.()Ljava/lang/String;";
				
				// The key string must match the Java name and signature pair in the Register
				// attribute above, or the method ID lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// it into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdParameters", "(Ljava/lang/String;)V", "GetSetAdParameters_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try block, so the finally block only ever
				// deletes a reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "setAdParameters.(Ljava/lang/String;)V";
				try {
					// A single argument slot on the stack avoids a heap allocation. It is valid
					// only for the duration of the call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws. Without it, each assignment would leave
					// a local reference behind, and the local reference table could fill up in a
					// loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Same path as n_GetAdParameters. For example, Java code calling getDuration on a managed
		/// subclass that overrides Duration gets that override's text as a new Java string.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Duration);
		}

		static Delegate GetSetDuration_Ljava_lang_String_Handler ()
		{
			if (cb_setDuration_Ljava_lang_String_ == null)
				cb_setDuration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDuration_Ljava_lang_String_);
			return cb_setDuration_Ljava_lang_String_;
		}

		static void n_SetDuration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_duration)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? duration = JNIEnv.GetString (native_duration, JniHandleOwnership.DoNotTransfer);
			__this.Duration = duration;
		}
		
		/// <summary>
		/// The duration is passed as text in both directions and is not parsed or validated here.
		/// Whatever format the Java side stores comes back unchanged.
		/// </summary>
		public unsafe virtual string? Duration {
			[global::Android.Runtime.Register ("getDuration", "()Ljava/lang/String;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef again frees the Java string once it has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDuration", "(Ljava/lang/String;)V", "GetSetDuration_Ljava_lang_String_Handler")]
			set {
				// Mirrors the AdParameters setter: it creates the Java string, calls setDuration
				// with one stack argument, and deletes the local reference in finally.
				IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "setDuration.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetMediaFileTagListHandler ()
		{
			if (cb_getMediaFileTagList == null)
				cb_getMediaFileTagList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaFileTagList);
			return cb_getMediaFileTagList;
		}

		static IntPtr n_GetMediaFileTagList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list that the override returns into a Java List local
			// reference, which the JNI return value hands to Java.
			return global::Android.Runtime.JavaList<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag>.ToLocalJniHandle (__this.MediaFileTagList);
		}
		
		/// <summary>
		/// Read-only: no setter is registered, so callers cannot replace the list through this
		/// property.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag>? MediaFileTagList {
			[global::Android.Runtime.Register ("getMediaFileTagList", "()Ljava/util/List;", "GetGetMediaFileTagListHandler")]
			get {
				const string __id = "getMediaFileTagList.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as a JavaList of MediaFileTag. Elements are
				// resolved to MediaFileTag wrappers as they are read.
				return global::Android.Runtime.JavaList<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSkipOffsetSecHandler ()
		{
			if (cb_getSkipOffsetSec == null)
				cb_getSkipOffsetSec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSkipOffsetSec);
			return cb_getSkipOffsetSec;
		}

		/// <summary>
		/// An int crosses JNI by value, so no reference handling or conversion is needed in either
		/// direction.
		/// </summary>
		static int n_GetSkipOffsetSec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkipOffsetSec;
		}
		
		/// <summary>
		/// Read-only. Only the getter is registered, so a subclass can override reading the offset
		/// but there is no way to set it here.
		/// </summary>
		public unsafe virtual int SkipOffsetSec {
			[global::Android.Runtime.Register ("getSkipOffsetSec", "()I", "GetGetSkipOffsetSecHandler")]
			get {
				const string __id = "getSkipOffsetSec.()I";
				
				// Returns the Java int unchanged, so 0 from Java is 0 here. No sentinel value is
				// translated.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTrackingEventListMapHandler ()
		{
			if (cb_getTrackingEventListMap == null)
				cb_getTrackingEventListMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingEventListMap);
			return cb_getTrackingEventListMap;
		}

		static IntPtr n_GetTrackingEventListMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary from the override into a Java Map local reference.
			// Each value list goes along as the map's value.
			return global::Android.Runtime.JavaDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string?>?>.ToLocalJniHandle (__this.TrackingEventListMap);
		}
		
		/// <summary>
		/// Maps each TrackingEvent to a list of strings. Both the whole map and any single value
		/// list can be null.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string?>?>? TrackingEventListMap {
			[global::Android.Runtime.Register ("getTrackingEventListMap", "()Ljava/util/Map;", "GetGetTrackingEventListMapHandler")]
			get {
				const string __id = "getTrackingEventListMap.()Ljava/util/Map;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java Map as a JavaDictionary typed to TrackingEvent keys and
				// string-list values, and frees the returned local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<global::Com.Zenmedex.Iab.Vast.TrackingEvent, global::System.Collections.Generic.IList<string?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetVideoClicksTagHandler ()
		{
			if (cb_getVideoClicksTag == null)
				cb_getVideoClicksTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoClicksTag);
			return cb_getVideoClicksTag;
		}

		static IntPtr n_GetVideoClicksTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.LinearCreativeTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed VideoClicksTag wrapper from the override into a local reference to
			// its Java object for the return value.
			return JNIEnv.ToLocalJniHandle (__this.VideoClicksTag);
		}
		
		public unsafe virtual global::Com.Zenmedex.Iab.Vast.Tags.VideoClicksTag? VideoClicksTag {
			[global::Android.Runtime.Register ("getVideoClicksTag", "()Lcom/zenmedex/iab/vast/tags/VideoClicksTag;", "GetGetVideoClicksTagHandler")]
			get {
				const string __id = "getVideoClicksTag.()Lcom/zenmedex/iab/vast/tags/VideoClicksTag;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed peer already registered for that Java object when
				// there is one, and otherwise creates a VideoClicksTag wrapper. A null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.VideoClicksTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='MediaFileTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/MediaFileTag", DoNotGenerateAcw=true)]
	public class MediaFileTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// MediaFileTag registers four read-only getters. These fields cache their callback
		/// delegates in the same lazy way as in LinearCreativeTag.
		/// </summary>
		static Delegate cb_getApiFramework;
		static Delegate cb_getHeight;
		static Delegate cb_getType;
		static Delegate cb_getWidth;

		/// <summary>
		/// Separate from LinearCreativeTag's table: method IDs are looked up on the MediaFileTag
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/MediaFileTag", typeof (MediaFileTag));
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

		/// <summary>
		/// Wrapping constructor used by the runtime, for example when a JavaList of MediaFileTag
		/// resolves one of its elements.
		/// </summary>
		protected MediaFileTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetApiFrameworkHandler ()
		{
			if (cb_getApiFramework == null)
				cb_getApiFramework = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiFramework);
			return cb_getApiFramework;
		}

		static IntPtr n_GetApiFramework (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's ApiFramework value to Java as a new local string reference.
			return JNIEnv.NewString (__this.ApiFramework);
		}
		
		public unsafe virtual string? ApiFramework {
			[global::Android.Runtime.Register ("getApiFramework", "()Ljava/lang/String;", "GetGetApiFrameworkHandler")]
			get {
				const string __id = "getApiFramework.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
		
		/// <summary>
		/// Read straight from the Java int with no scaling or unit conversion. Width below works
		/// the same way.
		/// </summary>
		public unsafe virtual int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Static and taking two pointers, so it does not clash with Object.GetType. It returns the
		/// override's Type string to Java.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
		
		/// <summary>
		/// A string property named Type. It sits beside the inherited GetType() method without
		/// replacing it.
		/// </summary>
		public unsafe virtual string? Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
		
		/// <summary>
		/// Like Height, a plain Java int passed through unchanged. No setter is registered.
		/// </summary>
		public unsafe virtual int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='StaticResourceTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/StaticResourceTag", DoNotGenerateAcw=true)]
	public class StaticResourceTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {

		/// <summary>
		/// StaticResourceTag declares no members of its own. Everything it exposes comes from
		/// VastXmlTag, and this table only ties the type to its Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/StaticResourceTag", typeof (StaticResourceTag));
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

		/// <summary>
		/// The only constructor is the wrapping one, so .NET code gets instances only from Java and
		/// cannot create them directly.
		/// </summary>
		protected StaticResourceTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='TrackingTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/TrackingTag", DoNotGenerateAcw=true)]
	public class TrackingTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {

		/// <summary>
		/// TrackingTag likewise adds no members. Its table exists so that the runtime can map the
		/// Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/TrackingTag", typeof (TrackingTag));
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

		/// <summary>
		/// As with StaticResourceTag, there is no public constructor, so instances come only from
		/// wrapping Java objects.
		/// </summary>
		protected TrackingTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='VastAttributes']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/VastAttributes", DoNotGenerateAcw=true)]
	public class VastAttributes : global::Java.Lang.Object {
		// The following are fields from: com.zenmedex.iab.vast.tags.VastAttributes

		/// <summary>
		/// <para>attribute adID </para>
		/// </summary>
		[global::Android.Runtime.Register ("AD_ID")]
		public const string AdId = "adID";
		/// <summary>
		/// <para>attribute adSlotID </para>
		/// </summary>
		[global::Android.Runtime.Register ("AD_SLOT_ID")]
		public const string AdSlotId = "adSlotID";
		/// <summary>
		/// <para>attribute allowMultipleAds</para>
		/// </summary>
		[global::Android.Runtime.Register ("ALLOW_MULTIPLE_ADS")]
		public const string AllowMultipleAds = "allowMultipleAds";
		/// <summary>
		/// <para>attribute apiFramework</para>
		/// </summary>
		[global::Android.Runtime.Register ("API_FRAMEWORK")]
		public const string ApiFramework = "apiFramework";
		/// <summary>
		/// Like every constant in VastAttributes, this is a C# const. Its value is compiled into
		/// callers and the Java static field named in Register is never read at run time, so
		/// changing a value means rebuilding the code that uses it.
		/// </summary>
		[global::Android.Runtime.Register ("GALVONO")]
		public const string Galvono = "galvono";
		/// <summary>
		/// <para>attribute assetHeight</para>
		/// </summary>
		[global::Android.Runtime.Register ("ASSET_HEIGHT")]
		public const string AssetHeight = "assetHeight";
		/// <summary>
		/// <para>attribute assetWidth</para>
		/// </summary>
		[global::Android.Runtime.Register ("ASSET_WIDTH")]
		public const string AssetWidth = "assetWidth";
		/// <summary>
		/// <para>attribute bitrate</para>
		/// </summary>
		[global::Android.Runtime.Register ("BITRATE")]
		public const string Bitrate = "bitrate";
		/// <summary>
		/// <para>attribute codec</para>
		/// </summary>
		[global::Android.Runtime.Register ("CODEC")]
		public const string Codec = "codec";
		/// <summary>
		/// <para>attribute creativeType</para>
		/// </summary>
		[global::Android.Runtime.Register ("CREATIVE_TYPE")]
		public const string CreativeType = "creativeType";
		/// <summary>
		/// <para>attribute delivery</para>
		/// </summary>
		[global::Android.Runtime.Register ("DELIVERY")]
		public const string Delivery = "delivery";
		/// <summary>
		/// <para>attribute event</para>
		/// </summary>
		[global::Android.Runtime.Register ("EVENT")]
		public const string Event = "event";
		/// <summary>
		/// <para>attribute expandedHeight</para>
		/// </summary>
		[global::Android.Runtime.Register ("EXPANDED_HEIGHT")]
		public const string ExpandedHeight = "expandedHeight";
		/// <summary>
		/// <para>attribute expandedWidth</para>
		/// </summary>
		[global::Android.Runtime.Register ("EXPANDED_WIDTH")]
		public const string ExpandedWidth = "expandedWidth";
		/// <summary>
		/// <para>attribute fallbackOnNoAd</para>
		/// </summary>
		[global::Android.Runtime.Register ("FALLBACK_ON_NO_AD")]
		public const string FallbackOnNoAd = "fallbackOnNoAd";
		/// <summary>
		/// <para>attribute followAdditionalWrappers</para>
		/// </summary>
		[global::Android.Runtime.Register ("FOLLOW_ADDITIONAL_WRAPPERS")]
		public const string FollowAdditionalWrappers = "followAdditionalWrappers";
		/// <summary>
		/// <para>attribute height</para>
		/// </summary>
		[global::Android.Runtime.Register ("HEIGHT")]
		public const string Height = "height";
		/// <summary>
		/// <para>attribute id</para>
		/// </summary>
		[global::Android.Runtime.Register ("ID")]
		public const string Id = "id";
		/// <summary>
		/// <para>attribute maintainAspectRatio</para>
		/// </summary>
		[global::Android.Runtime.Register ("MAINTAIN_ASPECT_RATION")]
		public const string MaintainAspectRation = "maintainAspectRatio";
		/// <summary>
		/// <para>attribute maxBitrate</para>
		/// </summary>
		[global::Android.Runtime.Register ("MAX_BITRATE")]
		public const string MaxBitrate = "maxBitrate";
		/// <summary>
		/// <para>attribute minBitrate</para>
		/// </summary>
		[global::Android.Runtime.Register ("MIN_BITRATE")]
		public const string MinBitrate = "minBitrate";
		/// <summary>
		/// <para>attribute required</para>
		/// </summary>
		[global::Android.Runtime.Register ("REQUIRED")]
		public const string Required = "required";
		/// <summary>
		/// <para>attribute scalable</para>
		/// </summary>
		[global::Android.Runtime.Register ("SCALABLE")]
		public const string Scalable = "scalable";
		/// <summary>
		/// <para>attribute skipoffset</para>
		/// </summary>
		[global::Android.Runtime.Register ("SKIP_OFFSET")]
		public const string SkipOffset = "skipoffset";
		/// <summary>
		/// <para>attribute type</para>
		/// </summary>
		[global::Android.Runtime.Register ("TYPE")]
		public const string Type = "type";
		/// <summary>
		/// <para>attribute version</para>
		/// </summary>
		[global::Android.Runtime.Register ("VERSION")]
		public const string Version = "version";
		/// <summary>
		/// <para>attribute width</para>
		/// </summary>
		[global::Android.Runtime.Register ("WIDTH")]
		public const string Width = "width";

		/// <summary>
		/// VastAttributes is the only class here, apart from VastParser, with a public constructor.
		/// The table supplies the constructor's method lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VastAttributes", typeof (VastAttributes));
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

		protected VastAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute with ".ctor" and "()V" ties this constructor to the Java
		/// no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VastAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero. A handle that is already set means the Java object
			// was created first and is only being attached to this managed peer, so a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// class, not of the base one.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new reference before the Java constructor runs, so callbacks made
				// during construction find this managed peer. TransferLocalRef hands the local
				// reference over to the object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that was just attached.
				// Reordering these three steps would break construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='VastParser']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/VastParser", DoNotGenerateAcw=true)]
	public class VastParser : global::Java.Lang.Object {

		/// <summary>
		/// Table for the parser class. It is used here for the constructor and for the two static
		/// parseVast overloads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VastParser", typeof (VastParser));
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

		protected VastParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VastParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in VastAttributes: when the handle was already set by Java-side
			// creation, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stream overload of the parser. The result is the root VastTag, or null when the Java
		/// method returns null.
		/// </summary>
		[global::Android.Runtime.Register ("parseVast", "(Ljava/io/InputStream;)Lcom/zenmedex/iab/vast/tags/VastTag;", "")]
		public static unsafe global::Com.Zenmedex.Iab.Vast.Tags.VastTag? ParseVast (global::System.IO.Stream inputStream)
		{
			// Wraps the .NET Stream as a Java InputStream, so the Java parser reads its bytes
			// through the managed stream.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// A static call, so no instance is needed. The key string selects the InputStream
				// overload by its signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseVast.(Ljava/io/InputStream;)Lcom/zenmedex/iab/vast/tags/VastTag;", __args);
				// Wraps the returned Java tag, or returns null for a null result. TransferLocalRef
				// frees the local reference once it is wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.VastTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java InputStream adapter reference, even when parsing throws.
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java call has returned, so it
				// cannot be collected while the adapter may still read from it.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// String overload. The whole input is passed as one Java string and returns the same kind
		/// of root VastTag.
		/// </summary>
		[global::Android.Runtime.Register ("parseVast", "(Ljava/lang/String;)Lcom/zenmedex/iab/vast/tags/VastTag;", "")]
		public static unsafe global::Com.Zenmedex.Iab.Vast.Tags.VastTag? ParseVast (string? xmlData)
		{
			// Created outside the try block so that the finally block deletes a reference only
			// after it was made.
			IntPtr native_xmlData = JNIEnv.NewString (xmlData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_xmlData);
				// Differs from the stream overload only in the signature string, which selects the
				// String version of parseVast.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseVast.(Ljava/lang/String;)Lcom/zenmedex/iab/vast/tags/VastTag;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.VastTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string's local reference whether or not parsing succeeded.
				JNIEnv.DeleteLocalRef (native_xmlData);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.tags']/class[@name='VastTag']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/tags/VastTag", DoNotGenerateAcw=true)]
	public class VastTag : global::Com.Zenmedex.Iab.Vast.Tags.VastXmlTag {
		/// <summary>
		/// VastTag has two overridable getters: the ad list and the boolean check.
		/// </summary>
		static Delegate cb_getAdTagList;
		static Delegate cb_hasAd;

		/// <summary>
		/// The table for the root tag that ParseVast returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/tags/VastTag", typeof (VastTag));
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

		/// <summary>
		/// Used when ParseVast or GetObject wraps a Java VastTag.
		/// </summary>
		protected VastTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetAdTagListHandler ()
		{
			if (cb_getAdTagList == null)
				cb_getAdTagList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdTagList);
			return cb_getAdTagList;
		}

		static IntPtr n_GetAdTagList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.VastTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.VastTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed list of AdTag into a Java List reference for the
			// caller.
			return global::Android.Runtime.JavaList<global::Com.Zenmedex.Iab.Vast.Tags.AdTag>.ToLocalJniHandle (__this.AdTagList);
		}
		
		/// <summary>
		/// The ads of the parsed document, as AdTag wrappers. It can be null when the Java getter
		/// returns null.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Zenmedex.Iab.Vast.Tags.AdTag>? AdTagList {
			[global::Android.Runtime.Register ("getAdTagList", "()Ljava/util/List;", "GetGetAdTagListHandler")]
			get {
				const string __id = "getAdTagList.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java List as a JavaList of AdTag, and TransferLocalRef frees the
				// returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Zenmedex.Iab.Vast.Tags.AdTag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetHasAdHandler ()
		{
			if (cb_hasAd == null)
				cb_hasAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasAd);
			return cb_hasAd;
		}

		/// <summary>
		/// Returns the override's bool to Java by value, so no reference is created.
		/// </summary>
		static bool n_HasAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Tags.VastTag __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.VastTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAd;
		}
		
		/// <summary>
		/// Answered by the Java hasAd method and not computed here from AdTagList, so an override
		/// of one is not reflected in the other.
		/// </summary>
		public unsafe virtual bool HasAd {
			[global::Android.Runtime.Register ("hasAd", "()Z", "GetHasAdHandler")]
			get {
				const string __id = "hasAd.()Z";
				
				// The Java boolean comes back as a .NET bool, with no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
