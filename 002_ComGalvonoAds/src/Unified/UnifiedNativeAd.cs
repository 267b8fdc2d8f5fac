/*
 * Exposes the Java members of UnifiedNativeAd to managed code in both directions. Going out, each
 * property or method packs its arguments into JNI values and calls the Java method through the
 * shared _members table with a "name.signature" key. It then turns the returned strings, lists,
 * views and boxed floats back into managed objects. Coming in, each Register attribute names a
 * Get…Handler that creates a delegate to a static n_ method on first use and caches it. Java calls
 * that n_ method with raw handles, which it turns into the managed peer and arguments before
 * calling the virtual member, so managed overrides run when Java calls. Results sent back to Java
 * are turned into new local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Unified
{
    public partial class UnifiedNativeAd
    {
        /// <summary>
        /// Each cb_ field caches the delegate that its Get…Handler gives to the runtime. It starts
        /// null and is filled on the first request, so each wrapper is built once and reused.
        /// </summary>
        static Delegate? cb_getAdId;

        static Delegate? cb_getAgeRestriction;

        /// <summary>
        /// The setter callback for AgeRestriction, the only property here whose Java setter is
        /// bound as a C# property setter.
        /// </summary>
        static Delegate? cb_setAgeRestriction_Ljava_lang_String_;

        static Delegate? cb_getCallToAction;

        static Delegate? cb_getClickNotifyUrls;

        static Delegate? cb_getClickUrl;

        static Delegate? cb_getDescription;

        static Delegate? cb_getFinishNotifyUrls;

        /// <summary>
        /// hasVideo and containsVideo are separate Java methods, so each one has its own cached
        /// callback.
        /// </summary>
        static Delegate? cb_hasVideo;

        static Delegate? cb_getIconUrl;

        static Delegate? cb_getImageUrl;

        static Delegate? cb_getImpressionNotifyUrls;

        static Delegate? cb_getRating;

        static Delegate? cb_getTitle;

        static Delegate? cb_getTrackingPackageExpiry;

        static Delegate? cb_getTrackingPackageName;

        static Delegate? cb_getVastVideoTag;

        static Delegate? cb_getVideoUrl;

        /// <summary>
        /// Backs ContainsVideo, which is a method here even though it has the same shape as the
        /// HasVideo property.
        /// </summary>
        static Delegate? cb_containsVideo;

        /// <summary>
        /// Both view callbacks take a Context and return a View, so they use the same delegate
        /// shape.
        /// </summary>
        static Delegate? cb_obtainIconView_Landroid_content_Context_;

        static Delegate? cb_obtainProviderView_Landroid_content_Context_;

        static Delegate? cb_onAdClick_Landroid_view_View_;

        static Delegate? cb_onAdFinish;

        static Delegate? cb_onAdImpression_Landroid_view_View_;

        static Delegate? cb_onAdVideoFinish;

        /// <summary>
        /// The callback for the only bound method that takes a NativeMediaView and returns a
        /// boolean to Java.
        /// </summary>
        static Delegate? cb_onConfigureMediaView_Lcom_galvono_ads_NativeMediaView_;

        static Delegate? cb_onDestroy;

        static Delegate? cb_onUnregisterForInteraction;

        /// <summary>
        /// The three list setters each have their own callback even though they share a delegate
        /// shape.
        /// </summary>
        static Delegate? cb_setClickNotifyUrls_Ljava_util_List_;

        static Delegate? cb_setClickUrl_Ljava_lang_String_;

        static Delegate? cb_setFinishNotifyUrls_Ljava_util_List_;

        static Delegate? cb_setImpressionNotifyUrls_Ljava_util_List_;

        /// <summary>
        /// The only callback here whose Java method takes two arguments, a string and a long.
        /// </summary>
        static Delegate? cb_setTrackingPackage_Ljava_lang_String_J;

        static Delegate? cb_setVastVideoTag_Ljava_lang_String_;

        static Delegate? cb_setVideoUrl_Ljava_lang_String_;

        /// <summary>
        /// Named in the Register attribute on AdId. The runtime calls it when Java needs the
        /// managed implementation of getAdId and receives the cached delegate.
        /// </summary>
        static Delegate GetGetAdIdHandler()
        {
            // Lazy creation: the wrapper is built on the first call and every later call returns
            // the same delegate.
            if (cb_getAdId == null)
                cb_getAdId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetAdId);
            return cb_getAdId;
        }

        /// <summary>
        /// The entry point from Java for getAdId. It reads the virtual AdId so that a subclass
        /// override supplies the value.
        /// </summary>
        static int n_GetAdId(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to Java's calling frame. The
            // null-forgiving operator assumes the Java object already has a managed peer.
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // An int crosses JNI by value, so the result needs no reference conversion.
            return __this.AdId;
        }

        public virtual unsafe int AdId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getAdId' and count(parameter)=0]"
            [Register("getAdId", "()I", "GetGetAdIdHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getAdId.()I", this, null);
        }

        /// <summary>
        /// Registered on the AgeRestriction getter and hands Java the delegate for
        /// n_GetAgeRestriction.
        /// </summary>
        static Delegate GetGetAgeRestrictionHandler()
        {
            if (cb_getAgeRestriction == null)
                cb_getAgeRestriction = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAgeRestriction);
            return cb_getAgeRestriction;
        }

        /// <summary>
        /// Called from Java when getAgeRestriction runs on a managed subclass.
        /// </summary>
        static IntPtr n_GetAgeRestriction(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString makes a new local reference to a Java copy of the managed string, and Java
            // receives it as the return value.
            return JNIEnv.NewString(__this.AgeRestriction);
        }

        /// <summary>
        /// Registered on the AgeRestriction setter rather than on a separate method.
        /// </summary>
        static Delegate GetSetAgeRestriction_Ljava_lang_String_Handler()
        {
            if (cb_setAgeRestriction_Ljava_lang_String_ == null)
                cb_setAgeRestriction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAgeRestriction_Ljava_lang_String_);
            return cb_setAgeRestriction_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the new value as a raw string reference in native_p0.
        /// </summary>
        static void n_SetAgeRestriction_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The string reference is only borrowed from Java's frame, so GetString copies the
            // text without taking ownership.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Going through the property lets a subclass override of the setter see every value
            // Java sets.
            __this.AgeRestriction = p0;
        }

        /// <summary>
        /// The getter takes ownership of the returned local reference (TransferLocalRef), so
        /// GetString can release it after copying the text.
        /// </summary>
        public virtual unsafe string? AgeRestriction
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getAgeRestriction' and count(parameter)=0]"
            [Register("getAgeRestriction", "()Ljava/lang/String;", "GetGetAgeRestrictionHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAgeRestriction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setAgeRestriction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setAgeRestriction", "(Ljava/lang/String;)V", "GetSetAgeRestriction_Ljava_lang_String_Handler")]
            set {
                // A local reference created here and owned by this setter until the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // One slot, for the single String parameter of setAgeRestriction.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setAgeRestriction.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Released even if the Java setter throws, so the local reference does not
                    // outlive the call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Registered on the CallToAction getter, which has no setter binding.
        /// </summary>
        static Delegate GetGetCallToActionHandler()
        {
            if (cb_getCallToAction == null)
                cb_getCallToAction = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCallToAction);
            return cb_getCallToAction;
        }

        /// <summary>
        /// Resolves the peer and returns its CallToAction, which may come from a managed override.
        /// </summary>
        static IntPtr n_GetCallToAction(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed string is turned into a fresh local reference for Java's return value.
            return JNIEnv.NewString(__this.CallToAction);
        }

        /// <summary>
        /// A read-only property. The returned reference is released by GetString through
        /// TransferLocalRef.
        /// </summary>
        public virtual unsafe string? CallToAction
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getCallToAction' and count(parameter)=0]"
            [Register("getCallToAction", "()Ljava/lang/String;", "GetGetCallToActionHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCallToAction.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the ClickNotifyUrls getter. The matching setter is the protected
        /// SetClickNotifyUrls method further down.
        /// </summary>
        static Delegate GetGetClickNotifyUrlsHandler()
        {
            if (cb_getClickNotifyUrls == null)
                cb_getClickNotifyUrls = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClickNotifyUrls);
            return cb_getClickNotifyUrls;
        }

        /// <summary>
        /// Called from Java to read the list from a managed subclass.
        /// </summary>
        static IntPtr n_GetClickNotifyUrls(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the managed IList<string> into a local java.util.List reference for Java to
            // receive.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.ClickNotifyUrls);
        }

        /// <summary>
        /// JavaList&lt;string&gt;.FromJniHandle wraps the returned java.util.List as an
        /// IList&lt;string&gt; and takes the local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string>? ClickNotifyUrls
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getClickNotifyUrls' and count(parameter)=0]"
            [Register("getClickNotifyUrls", "()Ljava/util/List;", "GetGetClickNotifyUrlsHandler")]
            get => JavaList<string>.FromJniHandle(
                _members.InstanceMethods.InvokeVirtualObjectMethod(
                    "getClickNotifyUrls.()Ljava/util/List;",
                    this,
                    null
                ).Handle,
                JniHandleOwnership.TransferLocalRef
            );
        }

        /// <summary>
        /// Registered on the ClickUrl getter. Its setter is the separate protected SetClickUrl
        /// method.
        /// </summary>
        static Delegate GetGetClickUrlHandler()
        {
            if (cb_getClickUrl == null)
                cb_getClickUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetClickUrl);
            return cb_getClickUrl;
        }

        /// <summary>
        /// Lets Java read ClickUrl from a managed override.
        /// </summary>
        static IntPtr n_GetClickUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java receives a new local string reference built from the managed value.
            return JNIEnv.NewString(__this.ClickUrl);
        }

        /// <summary>
        /// Read side of the click URL. SetClickUrl is the only writer bound in this class.
        /// </summary>
        public virtual unsafe string? ClickUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getClickUrl' and count(parameter)=0]"
            [Register("getClickUrl", "()Ljava/lang/String;", "GetGetClickUrlHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getClickUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the Description getter.
        /// </summary>
        static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDescription);
            return cb_getDescription;
        }

        /// <summary>
        /// Java-to-managed bridge for getDescription.
        /// </summary>
        static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The description text goes back to Java as a new local reference.
            return JNIEnv.NewString(__this.Description);
        }

        /// <summary>
        /// Calls getDescription and copies the returned text into a managed string.
        /// </summary>
        public virtual unsafe string? Description
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getDescription' and count(parameter)=0]"
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the FinishNotifyUrls getter, paired with the protected
        /// SetFinishNotifyUrls.
        /// </summary>
        static Delegate GetGetFinishNotifyUrlsHandler()
        {
            if (cb_getFinishNotifyUrls == null)
                cb_getFinishNotifyUrls = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFinishNotifyUrls);
            return cb_getFinishNotifyUrls;
        }

        /// <summary>
        /// Called from Java to read the finish-notify list.
        /// </summary>
        static IntPtr n_GetFinishNotifyUrls(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed list is turned into a local java.util.List reference for Java.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.FinishNotifyUrls);
        }

        /// <summary>
        /// Wraps the Java list returned by getFinishNotifyUrls and takes its local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string>? FinishNotifyUrls
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getFinishNotifyUrls' and count(parameter)=0]"
            [Register("getFinishNotifyUrls", "()Ljava/util/List;", "GetGetFinishNotifyUrlsHandler")]
            get => JavaList<string>.FromJniHandle(
                _members.InstanceMethods.InvokeVirtualObjectMethod(
                    "getFinishNotifyUrls.()Ljava/util/List;",
                    this,
                    null
                ).Handle,
                JniHandleOwnership.TransferLocalRef
            );
        }

        /// <summary>
        /// Registered on the HasVideo getter, whose Java method is hasVideo.
        /// </summary>
        static Delegate GetHasVideoHandler()
        {
            if (cb_hasVideo == null)
                cb_hasVideo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasVideo);
            return cb_hasVideo;
        }

        /// <summary>
        /// Calls the virtual HasVideo, so Java sees a subclass override's answer.
        /// </summary>
        static bool n_HasVideo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A boolean crosses JNI by value, with no reference to manage.
            return __this.HasVideo;
        }

        /// <summary>
        /// Bound to hasVideo()Z, a different Java method from containsVideo()Z below.
        /// </summary>
        public virtual unsafe bool HasVideo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='hasVideo' and count(parameter)=0]"
            [Register("hasVideo", "()Z", "GetHasVideoHandler")]
            get => _members.InstanceMethods.InvokeVirtualBooleanMethod("hasVideo.()Z", this, null);
        }

        /// <summary>
        /// Registered on the IconUrl getter.
        /// </summary>
        static Delegate GetGetIconUrlHandler()
        {
            if (cb_getIconUrl == null)
                cb_getIconUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIconUrl);
            return cb_getIconUrl;
        }

        /// <summary>
        /// Java entry point for getIconUrl on a managed subclass.
        /// </summary>
        static IntPtr n_GetIconUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The icon URL goes back to Java as a fresh local reference.
            return JNIEnv.NewString(__this.IconUrl);
        }

        /// <summary>
        /// Read-only here; this class binds no icon URL setter.
        /// </summary>
        public virtual unsafe string? IconUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getIconUrl' and count(parameter)=0]"
            [Register("getIconUrl", "()Ljava/lang/String;", "GetGetIconUrlHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getIconUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the ImageUrl getter.
        /// </summary>
        static Delegate GetGetImageUrlHandler()
        {
            if (cb_getImageUrl == null)
                cb_getImageUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetImageUrl);
            return cb_getImageUrl;
        }

        /// <summary>
        /// Java entry point for getImageUrl.
        /// </summary>
        static IntPtr n_GetImageUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the managed string into a new Java local reference.
            return JNIEnv.NewString(__this.ImageUrl);
        }

        /// <summary>
        /// Copies the returned Java string into managed memory and releases its reference.
        /// </summary>
        public virtual unsafe string? ImageUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getImageUrl' and count(parameter)=0]"
            [Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the ImpressionNotifyUrls getter, paired with the protected
        /// SetImpressionNotifyUrls.
        /// </summary>
        static Delegate GetGetImpressionNotifyUrlsHandler()
        {
            if (cb_getImpressionNotifyUrls == null)
                cb_getImpressionNotifyUrls = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetImpressionNotifyUrls);
            return cb_getImpressionNotifyUrls;
        }

        /// <summary>
        /// Called from Java to read the impression-notify list.
        /// </summary>
        static IntPtr n_GetImpressionNotifyUrls(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed list becomes a local java.util.List reference returned to Java.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle(__this.ImpressionNotifyUrls);
        }

        /// <summary>
        /// Wraps the Java list from getImpressionNotifyUrls and takes its local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string>? ImpressionNotifyUrls
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getImpressionNotifyUrls' and count(parameter)=0]"
            [Register("getImpressionNotifyUrls", "()Ljava/util/List;", "GetGetImpressionNotifyUrlsHandler")]
            get => JavaList<string>.FromJniHandle(
                _members.InstanceMethods.InvokeVirtualObjectMethod(
                    "getImpressionNotifyUrls.()Ljava/util/List;",
                    this,
                    null
                ).Handle,
                JniHandleOwnership.TransferLocalRef
            );
        }

        /// <summary>
        /// Registered on the Rating getter. It uses an object-returning shape because Rating is a
        /// boxed Float, not a primitive.
        /// </summary>
        static Delegate GetGetRatingHandler()
        {
            if (cb_getRating == null)
                cb_getRating = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRating);
            return cb_getRating;
        }

        /// <summary>
        /// Returns the Rating that a managed override supplies.
        /// </summary>
        static IntPtr n_GetRating(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the Float's Java object.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Rating);
        }

        /// <summary>
        /// The signature returns java.lang.Float, not the primitive float, so the value can be null
        /// where a float could not.
        /// </summary>
        public virtual unsafe global::Java.Lang.Float? Rating
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getRating' and count(parameter)=0]"
            [Register("getRating", "()Ljava/lang/Float;", "GetGetRatingHandler")]
            get => global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(_members.InstanceMethods.InvokeVirtualObjectMethod("getRating.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the Title getter.
        /// </summary>
        static Delegate GetGetTitleHandler()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTitle);
            return cb_getTitle;
        }

        /// <summary>
        /// Java entry point for getTitle.
        /// </summary>
        static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The title goes back to Java as a fresh local reference.
            return JNIEnv.NewString(__this.Title);
        }

        /// <summary>
        /// Copies the returned title and releases the Java reference through TransferLocalRef.
        /// </summary>
        public virtual unsafe string? Title
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getTitle' and count(parameter)=0]"
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the TrackingPackageExpiry getter.
        /// </summary>
        static Delegate GetGetTrackingPackageExpiryHandler()
        {
            if (cb_getTrackingPackageExpiry == null)
                cb_getTrackingPackageExpiry = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetTrackingPackageExpiry);
            return cb_getTrackingPackageExpiry;
        }

        /// <summary>
        /// Called from Java to read the expiry from a managed subclass.
        /// </summary>
        static long n_GetTrackingPackageExpiry(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The long is returned by value and needs no conversion.
            return __this.TrackingPackageExpiry;
        }

        /// <summary>
        /// Reads the long from getTrackingPackageExpiry. The only writer bound here is
        /// SetTrackingPackage, together with the name.
        /// </summary>
        public virtual unsafe long TrackingPackageExpiry
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getTrackingPackageExpiry' and count(parameter)=0]"
            [Register("getTrackingPackageExpiry", "()J", "GetGetTrackingPackageExpiryHandler")]
            get => _members.InstanceMethods.InvokeVirtualInt64Method("getTrackingPackageExpiry.()J", this, null);
        }

        /// <summary>
        /// Registered on the TrackingPackageName getter.
        /// </summary>
        static Delegate GetGetTrackingPackageNameHandler()
        {
            if (cb_getTrackingPackageName == null)
                cb_getTrackingPackageName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTrackingPackageName);
            return cb_getTrackingPackageName;
        }

        /// <summary>
        /// Java entry point for getTrackingPackageName.
        /// </summary>
        static IntPtr n_GetTrackingPackageName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the managed name into a new Java local reference.
            return JNIEnv.NewString(__this.TrackingPackageName);
        }

        /// <summary>
        /// The name half of the pair that SetTrackingPackage writes along with the expiry.
        /// </summary>
        public virtual unsafe string? TrackingPackageName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getTrackingPackageName' and count(parameter)=0]"
            [Register("getTrackingPackageName", "()Ljava/lang/String;", "GetGetTrackingPackageNameHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTrackingPackageName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the VastVideoTag getter, paired with the protected SetVastVideoTag.
        /// </summary>
        static Delegate GetGetVastVideoTagHandler()
        {
            if (cb_getVastVideoTag == null)
                cb_getVastVideoTag = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVastVideoTag);
            return cb_getVastVideoTag;
        }

        /// <summary>
        /// Java entry point for getVastVideoTag.
        /// </summary>
        static IntPtr n_GetVastVideoTag(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The tag string goes back to Java as a fresh local reference.
            return JNIEnv.NewString(__this.VastVideoTag);
        }

        /// <summary>
        /// Copies the tag returned by getVastVideoTag into a managed string.
        /// </summary>
        public virtual unsafe string? VastVideoTag
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getVastVideoTag' and count(parameter)=0]"
            [Register("getVastVideoTag", "()Ljava/lang/String;", "GetGetVastVideoTagHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getVastVideoTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the VideoUrl getter, paired with the protected SetVideoUrl.
        /// </summary>
        static Delegate GetGetVideoUrlHandler()
        {
            if (cb_getVideoUrl == null)
                cb_getVideoUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVideoUrl);
            return cb_getVideoUrl;
        }

        /// <summary>
        /// Java entry point for getVideoUrl.
        /// </summary>
        static IntPtr n_GetVideoUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The video URL goes back to Java as a new local reference.
            return JNIEnv.NewString(__this.VideoUrl);
        }

        /// <summary>
        /// Copies the URL returned by getVideoUrl into a managed string.
        /// </summary>
        public virtual unsafe string? VideoUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='getVideoUrl' and count(parameter)=0]"
            [Register("getVideoUrl", "()Ljava/lang/String;", "GetGetVideoUrlHandler")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getVideoUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Registered on the ContainsVideo method.
        /// </summary>
        static Delegate GetContainsVideoHandler()
        {
            if (cb_containsVideo == null)
                cb_containsVideo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ContainsVideo);
            return cb_containsVideo;
        }

        /// <summary>
        /// Calls the virtual ContainsVideo, so a subclass override decides the answer Java
        /// receives.
        /// </summary>
        static bool n_ContainsVideo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The bool goes back to Java by value.
            return __this.ContainsVideo();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='containsVideo' and count(parameter)=0]"
        [Register("containsVideo", "()Z", "GetContainsVideoHandler")]
        public virtual unsafe bool ContainsVideo()
        {
            // Calls containsVideo()Z with no arguments, so a null argument pointer is passed.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("containsVideo.()Z", this, null);
        }

        /// <summary>
        /// Registered on ObtainIconView.
        /// </summary>
        static Delegate GetObtainIconView_Landroid_content_Context_Handler()
        {
            if (cb_obtainIconView_Landroid_content_Context_ == null)
                cb_obtainIconView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ObtainIconView_Landroid_content_Context_);
            return cb_obtainIconView_Landroid_content_Context_;
        }

        /// <summary>
        /// Java calls this with a raw Context reference and expects a View reference back.
        /// </summary>
        static IntPtr n_ObtainIconView_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Finds or creates the managed Context wrapper without taking the caller's reference.
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The View from the managed override becomes a new local reference that Java receives
            // as the result.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ObtainIconView(p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='obtainIconView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("obtainIconView", "(Landroid/content/Context;)Landroid/view/View;", "GetObtainIconView_Landroid_content_Context_Handler")]
        public virtual unsafe global::Android.Views.View? ObtainIconView(global::Android.Content.Context? p0)
        {
            // The try block exists so that KeepAlive runs whether the Java call returns or throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed as a null Java reference. Otherwise only the raw handle
                // of the wrapper is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("obtainIconView.(Landroid/content/Context;)Landroid/view/View;", this, __args);
                // Takes ownership of the returned local reference while wrapping it as a managed
                // View.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Context wrapper reachable until Java has finished with its handle.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on ObtainProviderView, which has the same shape as ObtainIconView.
        /// </summary>
        static Delegate GetObtainProviderView_Landroid_content_Context_Handler()
        {
            if (cb_obtainProviderView_Landroid_content_Context_ == null)
                cb_obtainProviderView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ObtainProviderView_Landroid_content_Context_);
            return cb_obtainProviderView_Landroid_content_Context_;
        }

        /// <summary>
        /// Java entry point for obtainProviderView.
        /// </summary>
        static IntPtr n_ObtainProviderView_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Context reference is borrowed from Java's frame, hence DoNotTransfer.
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the override's View to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ObtainProviderView(p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='obtainProviderView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("obtainProviderView", "(Landroid/content/Context;)Landroid/view/View;", "GetObtainProviderView_Landroid_content_Context_Handler")]
        public virtual unsafe global::Android.Views.View? ObtainProviderView(global::Android.Content.Context? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context maps to a null Java reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("obtainProviderView.(Landroid/content/Context;)Landroid/view/View;", this, __args);
                // The returned View's local reference is taken over by the managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the Context wrapper until the call completes.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on OnAdClick.
        /// </summary>
        static Delegate GetOnAdClick_Landroid_view_View_Handler()
        {
            if (cb_onAdClick_Landroid_view_View_ == null)
                cb_onAdClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnAdClick_Landroid_view_View_);
            return cb_onAdClick_Landroid_view_View_;
        }

        /// <summary>
        /// Java calls this when onAdClick runs on a managed subclass.
        /// </summary>
        static void n_OnAdClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the borrowed View reference without taking ownership.
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual OnAdClick, so a managed override handles the click.
            __this.OnAdClick(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onAdClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register("onAdClick", "(Landroid/view/View;)V", "GetOnAdClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnAdClick(global::Android.Views.View? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Void call, so there is no result to convert.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAdClick.(Landroid/view/View;)V", this, __args);
            } finally {
                // Keeps the View wrapper alive for the whole Java call.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on OnAdFinish.
        /// </summary>
        static Delegate GetOnAdFinishHandler()
        {
            if (cb_onAdFinish == null)
                cb_onAdFinish = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnAdFinish);
            return cb_onAdFinish;
        }

        /// <summary>
        /// Java entry point for onAdFinish, which has no arguments besides the instance.
        /// </summary>
        static void n_OnAdFinish(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed override, if any, of OnAdFinish.
            __this.OnAdFinish();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onAdFinish' and count(parameter)=0]"
        [Register("onAdFinish", "()V", "GetOnAdFinishHandler")]
        public virtual unsafe void OnAdFinish()
        {
            // No arguments, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdFinish.()V", this, null);
        }

        /// <summary>
        /// Registered on OnAdImpression.
        /// </summary>
        static Delegate GetOnAdImpression_Landroid_view_View_Handler()
        {
            if (cb_onAdImpression_Landroid_view_View_ == null)
                cb_onAdImpression_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnAdImpression_Landroid_view_View_);
            return cb_onAdImpression_Landroid_view_View_;
        }

        /// <summary>
        /// Java calls this for onAdImpression with the view involved.
        /// </summary>
        static void n_OnAdImpression_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The View reference is borrowed, so ownership stays with Java.
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual OnAdImpression.
            __this.OnAdImpression(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onAdImpression' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register("onAdImpression", "(Landroid/view/View;)V", "GetOnAdImpression_Landroid_view_View_Handler")]
        public virtual unsafe void OnAdImpression(global::Android.Views.View? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view becomes a null Java reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onAdImpression.(Landroid/view/View;)V", this, __args);
            } finally {
                // Holds the View wrapper until Java returns.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on OnAdVideoFinish.
        /// </summary>
        static Delegate GetOnAdVideoFinishHandler()
        {
            if (cb_onAdVideoFinish == null)
                cb_onAdVideoFinish = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnAdVideoFinish);
            return cb_onAdVideoFinish;
        }

        /// <summary>
        /// Java entry point for onAdVideoFinish.
        /// </summary>
        static void n_OnAdVideoFinish(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed OnAdVideoFinish, which may be overridden.
            __this.OnAdVideoFinish();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onAdVideoFinish' and count(parameter)=0]"
        [Register("onAdVideoFinish", "()V", "GetOnAdVideoFinishHandler")]
        public virtual unsafe void OnAdVideoFinish()
        {
            // No-argument void call into Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAdVideoFinish.()V", this, null);
        }

        /// <summary>
        /// Registered on OnConfigureMediaView.
        /// </summary>
        static Delegate GetOnConfigureMediaView_Lcom_galvono_ads_NativeMediaView_Handler()
        {
            if (cb_onConfigureMediaView_Lcom_galvono_ads_NativeMediaView_ == null)
                cb_onConfigureMediaView_Lcom_galvono_ads_NativeMediaView_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_OnConfigureMediaView_Lcom_galvono_ads_NativeMediaView_);
            return cb_onConfigureMediaView_Lcom_galvono_ads_NativeMediaView_;
        }

        /// <summary>
        /// Java passes a NativeMediaView reference and expects a boolean back.
        /// </summary>
        static bool n_OnConfigureMediaView_Lcom_galvono_ads_NativeMediaView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the borrowed NativeMediaView reference as a managed peer.
            global::Com.Galvono.Ads.NativeMediaView? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.NativeMediaView>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's bool goes back to Java by value.
            return __this.OnConfigureMediaView(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onConfigureMediaView' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.NativeMediaView']]"
        [Register("onConfigureMediaView", "(Lcom/galvono/ads/NativeMediaView;)Z", "GetOnConfigureMediaView_Lcom_galvono_ads_NativeMediaView_Handler")]
        public virtual unsafe bool OnConfigureMediaView(global::Com.Galvono.Ads.NativeMediaView? p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null media view is passed as a null Java reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The boolean from Java is returned after the finally block has run.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onConfigureMediaView.(Lcom/galvono/ads/NativeMediaView;)Z", this, __args);
            } finally {
                // Keeps the media view wrapper alive until the call ends.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on OnDestroy.
        /// </summary>
        static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnDestroy);
            return cb_onDestroy;
        }

        /// <summary>
        /// Java entry point for onDestroy.
        /// </summary>
        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed override, if any, of OnDestroy.
            __this.OnDestroy();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onDestroy' and count(parameter)=0]"
        [Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy()
        {
            // No-argument void call into Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onDestroy.()V", this, null);
        }

        /// <summary>
        /// Registered on OnUnregisterForInteraction.
        /// </summary>
        static Delegate GetOnUnregisterForInteractionHandler()
        {
            if (cb_onUnregisterForInteraction == null)
                cb_onUnregisterForInteraction = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnUnregisterForInteraction);
            return cb_onUnregisterForInteraction;
        }

        /// <summary>
        /// Java entry point for onUnregisterForInteraction.
        /// </summary>
        static void n_OnUnregisterForInteraction(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the virtual managed method.
            __this.OnUnregisterForInteraction();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='onUnregisterForInteraction' and count(parameter)=0]"
        [Register("onUnregisterForInteraction", "()V", "GetOnUnregisterForInteractionHandler")]
        public virtual unsafe void OnUnregisterForInteraction()
        {
            // No-argument void call into Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onUnregisterForInteraction.()V", this, null);
        }

        /// <summary>
        /// Registered on the protected SetClickNotifyUrls.
        /// </summary>
        static Delegate GetSetClickNotifyUrls_Ljava_util_List_Handler()
        {
            if (cb_setClickNotifyUrls_Ljava_util_List_ == null)
                cb_setClickNotifyUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetClickNotifyUrls_Ljava_util_List_);
            return cb_setClickNotifyUrls_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls this to set the click-notify list on a managed subclass.
        /// </summary>
        static void n_SetClickNotifyUrls_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming java.util.List without taking the caller's reference.
            global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Protected methods can still be called here because the callback is a static member
            // of the same class.
            __this.SetClickNotifyUrls(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setClickNotifyUrls' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register("setClickNotifyUrls", "(Ljava/util/List;)V", "GetSetClickNotifyUrls_Ljava_util_List_Handler")]
        protected virtual unsafe void SetClickNotifyUrls(global::System.Collections.Generic.IList<string>? p0)
        {
            // Creates a local java.util.List reference from the managed list. This method owns it
            // and deletes it in finally.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setClickNotifyUrls.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the list reference even if the Java setter throws.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the managed list reachable until the Java call has returned.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on the protected SetClickUrl.
        /// </summary>
        static Delegate GetSetClickUrl_Ljava_lang_String_Handler()
        {
            if (cb_setClickUrl_Ljava_lang_String_ == null)
                cb_setClickUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetClickUrl_Ljava_lang_String_);
            return cb_setClickUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for setClickUrl.
        /// </summary>
        static void n_SetClickUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the borrowed string reference into a managed string.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetClickUrl(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setClickUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setClickUrl", "(Ljava/lang/String;)V", "GetSetClickUrl_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetClickUrl(string? p0)
        {
            // Protected, so managed callers outside subclasses cannot set it. The local string
            // reference is owned here until finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setClickUrl.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Freed whether or not setClickUrl throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Registered on the protected SetFinishNotifyUrls.
        /// </summary>
        static Delegate GetSetFinishNotifyUrls_Ljava_util_List_Handler()
        {
            if (cb_setFinishNotifyUrls_Ljava_util_List_ == null)
                cb_setFinishNotifyUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetFinishNotifyUrls_Ljava_util_List_);
            return cb_setFinishNotifyUrls_Ljava_util_List_;
        }

        /// <summary>
        /// Java entry point for setFinishNotifyUrls.
        /// </summary>
        static void n_SetFinishNotifyUrls_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the borrowed java.util.List as an IList<string>.
            global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetFinishNotifyUrls(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setFinishNotifyUrls' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register("setFinishNotifyUrls", "(Ljava/util/List;)V", "GetSetFinishNotifyUrls_Ljava_util_List_Handler")]
        protected virtual unsafe void SetFinishNotifyUrls(global::System.Collections.Generic.IList<string>? p0)
        {
            // A local list reference owned by this method for the length of the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setFinishNotifyUrls.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the list reference after the call, even on failure.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the managed list alive through the Java call.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on the protected SetImpressionNotifyUrls.
        /// </summary>
        static Delegate GetSetImpressionNotifyUrls_Ljava_util_List_Handler()
        {
            if (cb_setImpressionNotifyUrls_Ljava_util_List_ == null)
                cb_setImpressionNotifyUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetImpressionNotifyUrls_Ljava_util_List_);
            return cb_setImpressionNotifyUrls_Ljava_util_List_;
        }

        /// <summary>
        /// Java entry point for setImpressionNotifyUrls.
        /// </summary>
        static void n_SetImpressionNotifyUrls_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the borrowed list reference without taking ownership.
            global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetImpressionNotifyUrls(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setImpressionNotifyUrls' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register("setImpressionNotifyUrls", "(Ljava/util/List;)V", "GetSetImpressionNotifyUrls_Ljava_util_List_Handler")]
        protected virtual unsafe void SetImpressionNotifyUrls(global::System.Collections.Generic.IList<string>? p0)
        {
            // Builds a local java.util.List reference that this method releases in finally.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setImpressionNotifyUrls.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the list reference even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the managed list reachable until Java returns.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Registered on SetTrackingPackage, the only two-argument method here.
        /// </summary>
        static Delegate GetSetTrackingPackage_Ljava_lang_String_JHandler()
        {
            if (cb_setTrackingPackage_Ljava_lang_String_J == null)
                cb_setTrackingPackage_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLJ_V)n_SetTrackingPackage_Ljava_lang_String_J);
            return cb_setTrackingPackage_Ljava_lang_String_J;
        }

        /// <summary>
        /// Java passes the name as a reference and the expiry as a raw long.
        /// </summary>
        static void n_SetTrackingPackage_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Only the string needs converting, because the long arrives by value.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes both values to the virtual SetTrackingPackage in their Java order.
            __this.SetTrackingPackage(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setTrackingPackage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [Register("setTrackingPackage", "(Ljava/lang/String;J)V", "GetSetTrackingPackage_Ljava_lang_String_JHandler")]
        public virtual unsafe void SetTrackingPackage(string? p0, long p1)
        {
            // Only the name needs a local reference, and it is released in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // The long goes as a primitive JNI value, so there is no reference to free for
                // this slot.
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setTrackingPackage.(Ljava/lang/String;J)V", this, __args);
            } finally {
                // Frees just the string reference created above.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Registered on the protected SetVastVideoTag.
        /// </summary>
        static Delegate GetSetVastVideoTag_Ljava_lang_String_Handler()
        {
            if (cb_setVastVideoTag_Ljava_lang_String_ == null)
                cb_setVastVideoTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVastVideoTag_Ljava_lang_String_);
            return cb_setVastVideoTag_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for setVastVideoTag.
        /// </summary>
        static void n_SetVastVideoTag_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the borrowed tag string into managed memory.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetVastVideoTag(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setVastVideoTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setVastVideoTag", "(Ljava/lang/String;)V", "GetSetVastVideoTag_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetVastVideoTag(string? p0)
        {
            // A local string reference owned here until the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setVastVideoTag.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Released even if setVastVideoTag throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Registered on the protected SetVideoUrl.
        /// </summary>
        static Delegate GetSetVideoUrl_Ljava_lang_String_Handler()
        {
            if (cb_setVideoUrl_Ljava_lang_String_ == null)
                cb_setVideoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetVideoUrl_Ljava_lang_String_);
            return cb_setVideoUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for setVideoUrl.
        /// </summary>
        static void n_SetVideoUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Galvono.Ads.Unified.UnifiedNativeAd __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Unified.UnifiedNativeAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the borrowed URL string without taking its reference.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetVideoUrl(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.unified']/class[@name='UnifiedNativeAd']/method[@name='setVideoUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setVideoUrl", "(Ljava/lang/String;)V", "GetSetVideoUrl_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetVideoUrl(string? p0)
        {
            // A local reference for the URL, owned by this method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoUrl.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Freed after the call, whether it succeeds or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
