/*
 * Wraps the Java VastAd object so managed code can read a processed ad's parameters, its
 * click-through, click-tracking, error and impression URLs, the picked media file, the skip
 * offset, tracking events and companion tags, and send it through an Android Parcel. Each public
 * member calls the matching Java method through the static _members table, looked up by a
 * "name.signature" key, and converts the JNI reference it gets back into a managed value. Each
 * static n_* method works the other way: Java calls it, it finds the managed peer of the Java
 * object, and it calls the virtual member, so a managed override is what Java sees. Each
 * Get*Handler method builds its n_* delegate on first use and caches it in the matching cb_*
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Processor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']"
	[global::Android.Runtime.Register("com/zenmedex/iab/vast/processor/VastAd", DoNotGenerateAcw=true)]
	public class VastAd : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the static CREATOR field through JNI on every access, finding it by its exact
			// JNI type descriptor. TransferLocalRef hands the new local reference to the returned
			// wrapper, so nothing here has to delete it.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the JNI class bound by this type, taken from _members. The new modifier hides
		/// the base class member of the same name, so code in this class sees the VastAd class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every JNI call in this class goes through this table. Overriding it ties member lookups
		/// to the VastAd Java class instead of the base type's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so the Java class and the
		/// managed type they report always describe the same binding.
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
		/// Wraps a Java object that already exists and creates no new one. transfer says whether
		/// the wrapper takes over javaReference or keeps its own reference.
		/// </summary>
		protected VastAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/constructor[@name='VastAd' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe VastAd (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object already has its Java peer, so a second Java
			// instance would be left without a wrapper. The method returns before any JNI work.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call. It has one slot for
				// the Parcel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Passing GetType() rather than typeof(VastAd) lets the runtime choose the Java
				// class that matches a managed subclass.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// The order is fixed: start, bind the returned local reference to this wrapper,
				// then finish. TransferLocalRef makes the wrapper own that reference.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same signature and arguments as the start step, so that both steps
				// refer to the same Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI calls return, so a finalizer
				// cannot release its handle while Java is still reading it.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// There is one cached delegate per Java method that managed code may override. Each field
		/// stays null until its Get*Handler runs, and the delegate is reused after that.
		/// </summary>
		static Delegate cb_getAdParameters;
		static Delegate cb_getGalvonoExtension;
		static Delegate cb_getClickThroughUrl;
		static Delegate cb_getClickTrackingUrlList;
		static Delegate cb_getErrorUrlList;
		static Delegate cb_getImpressionUrlList;
		static Delegate cb_getPickedMediaFileTag;
		static Delegate cb_getSkipOffsetSec;
		static Delegate cb_getTrackingEventListMap;
		static Delegate cb_describeContents;
		static Delegate cb_getBanner_Landroid_content_Context_;
		static Delegate cb_getCompanion_II;
		static Delegate cb_setVastRequest_Lcom_zenmedex_iab_vast_VastRequest_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AdParameters. The runtime calls it when it
		/// binds native methods, and the null check means the delegate is created once and then
		/// reused.
		/// </summary>
		static Delegate GetGetAdParametersHandler ()
		{
			if (cb_getAdParameters == null)
				cb_getAdParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdParameters);
			return cb_getAdParameters;
		}

		static IntPtr n_GetAdParameters (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this reference belongs to the JNI caller, so DoNotTransfer finds or
			// creates the wrapper without taking ownership. The ! only silences the nullable
			// warning.
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, which may be a managed override. NewString creates a new
			// Java string as a local reference and returns it to Java.
			return JNIEnv.NewString (__this.AdParameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getAdParameters' and count(parameter)=0]"
		public virtual unsafe string? AdParameters {
			[Register ("getAdParameters", "()Ljava/lang/String;", "GetGetAdParametersHandler")]
			get {
				// The lookup key is the Java method name, a dot, and its JNI signature. It must
				// match the Java method exactly, or the method lookup fails at runtime.
				const string __id = "getAdParameters.()Ljava/lang/String;";
				// The null argument pointer matches the empty parameter list in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the returned local reference into a managed string. Because of
				// TransferLocalRef, it also releases that reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetGalvonoExtensionHandler ()
		{
			if (cb_getGalvonoExtension == null)
				cb_getGalvonoExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGalvonoExtension);
			return cb_getGalvonoExtension;
		}

		static IntPtr n_GetGalvonoExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the tag's Java object. The
			// managed wrapper's own reference is left untouched.
			return JNIEnv.ToLocalJniHandle (__this.GalvonoExtension);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getGalvonoExtension' and count(parameter)=0]"
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.GalvonoExtensionTag? GalvonoExtension {
			[Register ("getGalvonoExtension", "()Lcom/zenmedex/iab/vast/tags/GalvonoExtensionTag;", "GetGetGalvonoExtensionHandler")]
			get {
				const string __id = "getGalvonoExtension.()Lcom/zenmedex/iab/vast/tags/GalvonoExtensionTag;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject consumes the returned local reference and gives back a managed wrapper
				// of type GalvonoExtensionTag for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.GalvonoExtensionTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetClickThroughUrlHandler ()
		{
			if (cb_getClickThroughUrl == null)
				cb_getClickThroughUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickThroughUrl);
			return cb_getClickThroughUrl;
		}

		static IntPtr n_GetClickThroughUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The same string path as n_GetAdParameters: the managed result becomes a new Java
			// string local reference.
			return JNIEnv.NewString (__this.ClickThroughUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getClickThroughUrl' and count(parameter)=0]"
		public virtual unsafe string? ClickThroughUrl {
			[Register ("getClickThroughUrl", "()Ljava/lang/String;", "GetGetClickThroughUrlHandler")]
			get {
				const string __id = "getClickThroughUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetClickTrackingUrlListHandler ()
		{
			if (cb_getClickTrackingUrlList == null)
				cb_getClickTrackingUrlList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickTrackingUrlList);
			return cb_getClickTrackingUrlList;
		}

		static IntPtr n_GetClickTrackingUrlList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed list back to Java as a java.util.List local reference, through
			// JavaList<string>.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ClickTrackingUrlList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getClickTrackingUrlList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? ClickTrackingUrlList {
			[Register ("getClickTrackingUrlList", "()Ljava/util/List;", "GetGetClickTrackingUrlListHandler")]
			get {
				const string __id = "getClickTrackingUrlList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List so callers see IList<string>. TransferLocalRef
				// gives that wrapper ownership of the reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetErrorUrlListHandler ()
		{
			if (cb_getErrorUrlList == null)
				cb_getErrorUrlList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorUrlList);
			return cb_getErrorUrlList;
		}

		static IntPtr n_GetErrorUrlList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ErrorUrlList and ImpressionUrlList use the same JavaList<string> conversion in both
			// directions as ClickTrackingUrlList.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ErrorUrlList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getErrorUrlList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? ErrorUrlList {
			[Register ("getErrorUrlList", "()Ljava/util/List;", "GetGetErrorUrlListHandler")]
			get {
				const string __id = "getErrorUrlList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetImpressionUrlListHandler ()
		{
			if (cb_getImpressionUrlList == null)
				cb_getImpressionUrlList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImpressionUrlList);
			return cb_getImpressionUrlList;
		}

		static IntPtr n_GetImpressionUrlList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ImpressionUrlList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getImpressionUrlList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? ImpressionUrlList {
			[Register ("getImpressionUrlList", "()Ljava/util/List;", "GetGetImpressionUrlListHandler")]
			get {
				const string __id = "getImpressionUrlList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetPickedMediaFileTagHandler ()
		{
			if (cb_getPickedMediaFileTag == null)
				cb_getPickedMediaFileTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickedMediaFileTag);
			return cb_getPickedMediaFileTag;
		}

		static IntPtr n_GetPickedMediaFileTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The picked tag's Java object goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PickedMediaFileTag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getPickedMediaFileTag' and count(parameter)=0]"
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag? PickedMediaFileTag {
			[Register ("getPickedMediaFileTag", "()Lcom/zenmedex/iab/vast/tags/MediaFileTag;", "GetGetPickedMediaFileTagHandler")]
			get {
				const string __id = "getPickedMediaFileTag.()Lcom/zenmedex/iab/vast/tags/MediaFileTag;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as a MediaFileTag. Which file was picked is
				// decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.MediaFileTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSkipOffsetSecHandler ()
		{
			if (cb_getSkipOffsetSec == null)
				cb_getSkipOffsetSec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkipOffsetSec);
			return cb_getSkipOffsetSec;
		}

		static int n_GetSkipOffsetSec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int goes straight back to Java, with no reference to create or release.
			return __this.SkipOffsetSec;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getSkipOffsetSec' and count(parameter)=0]"
		public virtual unsafe int SkipOffsetSec {
			[Register ("getSkipOffsetSec", "()I", "GetGetSkipOffsetSecHandler")]
			get {
				const string __id = "getSkipOffsetSec.()I";
				// Primitive call: the value comes back directly, so unlike the object getters
				// there is no handle to convert or free.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate GetGetTrackingEventListMapHandler ()
		{
			if (cb_getTrackingEventListMap == null)
				cb_getTrackingEventListMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingEventListMap);
			return cb_getTrackingEventListMap;
		}

		static IntPtr n_GetTrackingEventListMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The keys are TrackingEvent values and each value is a list of strings.
			// JavaDictionary converts both when handing the map back to Java.
			return global::Android.Runtime.JavaDictionary<TrackingEvent, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (__this.TrackingEventListMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getTrackingEventListMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<TrackingEvent, global::System.Collections.Generic.IList<string>>? TrackingEventListMap {
			[Register ("getTrackingEventListMap", "()Ljava/util/Map;", "GetGetTrackingEventListMapHandler")]
			get {
				const string __id = "getTrackingEventListMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TrackingEvent and IList<string> are the types used to convert each key and value
				// read from the returned java.util.Map.
				return global::Android.Runtime.JavaDictionary<TrackingEvent, global::System.Collections.Generic.IList<string>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's describeContents reaches the managed method here, so a managed override
			// supplies the value.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Forms part of the Parcelable contract together with WriteToParcel and Creator.
			// Unless a managed subclass overrides it, the value comes from the Java method.
			const string __id = "describeContents.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetBanner_Landroid_content_Context_Handler ()
		{
			if (cb_getBanner_Landroid_content_Context_ == null)
				cb_getBanner_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBanner_Landroid_content_Context_);
			return cb_getBanner_Landroid_content_Context_;
		}

		static IntPtr n_GetBanner_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context reference is borrowed from the Java caller, hence DoNotTransfer.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The returned CompanionTag goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBanner (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getBanner' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBanner", "(Landroid/content/Context;)Lcom/zenmedex/iab/vast/tags/CompanionTag;", "GetGetBanner_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag? GetBanner (global::Android.Content.Context? context)
		{
			const string __id = "getBanner.(Landroid/content/Context;)Lcom/zenmedex/iab/vast/tags/CompanionTag;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive until Java has returned from getBanner.
				GC.KeepAlive (context);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCompanion_IIHandler ()
		{
			if (cb_getCompanion_II == null)
				cb_getCompanion_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetCompanion_II);
			return cb_getCompanion_II;
		}

		static IntPtr n_GetCompanion_II (IntPtr jnienv, IntPtr native__this, int targetWidth, int targetHeight)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Width and height arrive as plain ints and are forwarded unchanged. Only the returned
			// tag needs a reference.
			return JNIEnv.ToLocalJniHandle (__this.GetCompanion (targetWidth, targetHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='getCompanion' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getCompanion", "(II)Lcom/zenmedex/iab/vast/tags/CompanionTag;", "GetGetCompanion_IIHandler")]
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag? GetCompanion (int targetWidth, int targetHeight)
		{
			const string __id = "getCompanion.(II)Lcom/zenmedex/iab/vast/tags/CompanionTag;";
			// There are two int slots. No try/finally or KeepAlive is needed, because no managed
			// object's handle is passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (targetWidth);
			__args [1] = new JniArgumentValue (targetHeight);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Which companion matches targetWidth and targetHeight is decided by the Java
			// getCompanion method. The result is wrapped as a CompanionTag.
			return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Tags.CompanionTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetSetVastRequest_Lcom_zenmedex_iab_vast_VastRequest_Handler ()
		{
			if (cb_setVastRequest_Lcom_zenmedex_iab_vast_VastRequest_ == null)
				cb_setVastRequest_Lcom_zenmedex_iab_vast_VastRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVastRequest_Lcom_zenmedex_iab_vast_VastRequest_);
			return cb_setVastRequest_Lcom_zenmedex_iab_vast_VastRequest_;
		}

		static void n_SetVastRequest_Lcom_zenmedex_iab_vast_VastRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vastRequest)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The VastRequest reference is borrowed from the Java caller, so DoNotTransfer leaves
			// it owned there.
			global::Com.Zenmedex.Iab.Vast.VastRequest vastRequest = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.VastRequest> (native_vastRequest, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVastRequest (vastRequest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='setVastRequest' and count(parameter)=1 and parameter[1][@type='com.zenmedex.iab.vast.VastRequest']]"
		[Register ("setVastRequest", "(Lcom/zenmedex/iab/vast/VastRequest;)V", "GetSetVastRequest_Lcom_zenmedex_iab_vast_VastRequest_Handler")]
		public virtual unsafe void SetVastRequest (global::Com.Zenmedex.Iab.Vast.VastRequest? vastRequest)
		{
			const string __id = "setVastRequest.(Lcom/zenmedex/iab/vast/VastRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent as a zero handle.
				__args [0] = new JniArgumentValue ((vastRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vastRequest).Handle);
				// This is a void call, so there is no result reference to take over.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the request wrapper reachable until Java has used its handle.
				GC.KeepAlive (vastRequest);
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastAd __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Java passes the flags as a plain int. The cast restores the ParcelableWriteFlags
			// enum without checking which bits are set.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastAd']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until writeToParcel returns.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Static member table bound to the Java class name and to typeof(VastAd). It is created
		/// once, when the type is first initialized, and shared by every instance and every n_*
		/// callback.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/processor/VastAd", typeof (VastAd));
	}
}
