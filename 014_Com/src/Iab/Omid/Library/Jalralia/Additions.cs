/*
 * Exposes three Java classes to managed code through JNI: two classes with only static members,
 * and an invoker that sends each abstract callback of a managed type on to a Java object. Each
 * wrapper holds one static JniPeerMembers keyed by its Java class path. Every call follows the
 * same steps: turn managed arguments into JNI references, pack them into a stack-allocated
 * argument array, and invoke the Java method by its "name.signature" string. Local references are
 * then deleted in finally blocks, and managed arguments are kept alive until the Java call has
 * returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia
{
    [Register("com/iab/omid/library/jalralia/Omid", DoNotGenerateAcw = true)]
    public sealed class Omid : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class by JNI path; methods below are looked up through these
        /// peer members by their "name.signature" strings, so a string must match the Java method
        /// exactly or the call fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/iab/omid/library/jalralia/Omid", typeof(Omid));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer members that serve the method
        /// calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for, so the runtime can tell the bound type from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether this
        /// wrapper takes over the handle or only borrows it.
        /// </summary>
        internal Omid(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static unsafe bool IsActive
        {
            [Register("isActive", "()Z", "")]
            get
            {
                // Static Java method with no parameters, so a null argument pointer is passed.
                return _members.StaticMethods.InvokeBooleanMethod("isActive.()Z", null);
            }
        }

        public static unsafe string Version
        {
            [Register("getVersion", "()Ljava/lang/String;", "")]
            get
            {
                // The result is a JNI local reference to a Java string; TransferLocalRef lets
                // GetString release it after copying the text into a managed string.
                var result = _members.StaticMethods.InvokeObjectMethod("getVersion.()Ljava/lang/String;", null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("activateWithOmidApiVersion", "(Ljava/lang/String;Landroid/content/Context;)Z", "")]
        public static unsafe bool ActivateWithOmidApiVersion(string p0, Android.Content.Context p1)
        {
            // NewString makes a JNI local reference that only the finally block frees, so it is
            // released whether the Java call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // The array lives on the stack for this call only; slot order must follow the Java
                // signature, String first and then Context.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null context is passed to Java as a null reference instead of raising an error
                // on the managed side.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                return _members.StaticMethods.InvokeBooleanMethod("activateWithOmidApiVersion.(Ljava/lang/String;Landroid/content/Context;)Z", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // KeepAlive stops p1 from being collected, and its handle released, while Java may
                // still be using it during the call.
                GC.KeepAlive(p1);
            }
        }

        [Register("isCompatibleWithOmidApiVersion", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsCompatibleWithOmidApiVersion(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Returns Java's boolean result directly.
                return _members.StaticMethods.InvokeBooleanMethod("isCompatibleWithOmidApiVersion.(Ljava/lang/String;)Z", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }

    [Register("com/iab/omid/library/jalralia/ScriptInjector", DoNotGenerateAcw = true)]
    public sealed class ScriptInjector : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/iab/omid/library/jalralia/ScriptInjector", typeof(ScriptInjector));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal ScriptInjector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("injectScriptContentIntoHtml", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string InjectScriptContentIntoHtml(string p0, string p1)
        {
            // Both strings become local references before the try block; each is deleted after the
            // call so repeated calls do not pile up local references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Argument order follows the signature (String, String), so p0 is the first Java
                // parameter and p1 the second.
                var result = _members.StaticMethods.InvokeObjectMethod("injectScriptContentIntoHtml.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}

namespace Com.Jalralia.Ads.Controllers
{
    [Register("com/jalralia/ads/controllers/PublisherCallbacks", DoNotGenerateAcw = true)]
    internal class PublisherCallbacksInvoker : global::Com.Jalralia.Ads.Controllers.PublisherCallbacks
    {
        /// <summary>
        /// The peer members are keyed by the PublisherCallbacks Java class but report this invoker
        /// as the managed type, so a Java object of that class can be used where the managed base
        /// type is expected.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/jalralia/ads/controllers/PublisherCallbacks", typeof(PublisherCallbacksInvoker));

        /// <summary>
        /// Public constructor that the runtime uses to wrap a Java object handle as this invoker.
        /// </summary>
        public PublisherCallbacksInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Java's getType returns a signed byte, which maps to sbyte, so values run from -128 to
        /// 127.
        /// </summary>
        public override unsafe sbyte Type
        {
            [Register("getType", "()B", "GetGetTypeHandler")]
            get
            {
                // The Abstract invoke variants call the method virtually on the Java object, so
                // the Java class's own implementation runs.
                return _members.InstanceMethods.InvokeAbstractSByteMethod("getType.()B", this, null);
            }
        }

        [Register("onAdClicked", "(Ljava/util/Map;)V", "GetOnAdClicked_Ljava_util_Map_Handler")]
        public override unsafe void OnAdClicked(IDictionary<Java.Lang.Object, Java.Lang.Object> p0)
        {
            // The dictionary is turned into a Java Map local reference, deleted in finally once
            // the callback has returned.
            IntPtr native_p0 = JavaDictionary<Java.Lang.Object, Java.Lang.Object>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onAdClicked.(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        [Register("onAdDismissed", "()V", "GetOnAdDismissedHandler")]
        public override unsafe void OnAdDismissed()
        {
            // The callback takes no parameters, so no argument array is built.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onAdDismissed.()V", this, null);
        }

        [Register("onAdDisplayed", "(Lcom/jalralia/ads/AdMetaInfo;)V", "GetOnAdDisplayed_Lcom_jalralia_ads_AdMetaInfo_Handler")]
        public override unsafe void OnAdDisplayed(global::Com.Jalralia.Ads.AdMetaInfo p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // As with the other object parameters, null becomes a Java null reference; the
                // handle stays valid because of the KeepAlive in finally.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onAdDisplayed.(Lcom/jalralia/ads/AdMetaInfo;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("onAdFetchFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnAdFetchFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
        public override unsafe void OnAdFetchFailed(global::Com.Jalralia.Ads.JalraLiaAdRequestStatus p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Fetch failure, load failure and payload-creation failure all pass the same
                // request-status type, differing only in which Java method is named.
                _members.InstanceMethods.InvokeAbstractVoidMethod("onAdFetchFailed.(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("onAdLoadFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnAdLoadFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
        public override unsafe void OnAdLoadFailed(global::Com.Jalralia.Ads.JalraLiaAdRequestStatus p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onAdLoadFailed.(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("onAdLoadSucceeded", "(Lcom/jalralia/ads/AdMetaInfo;)V", "GetOnAdLoadSucceeded_Lcom_jalralia_ads_AdMetaInfo_Handler")]
        public override unsafe void OnAdLoadSucceeded(global::Com.Jalralia.Ads.AdMetaInfo p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onAdLoadSucceeded.(Lcom/jalralia/ads/AdMetaInfo;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("onRequestPayloadCreated", "([B)V", "GetOnRequestPayloadCreated_arrayBHandler")]
        public override unsafe void OnRequestPayloadCreated(byte[] p0)
        {
            // NewArray copies the managed bytes into a new Java byte array, so Java works on a
            // copy and not on p0 itself.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onRequestPayloadCreated.([B)V", this, __args);
            }
            finally
            {
                // A null p0 has nothing to copy back into, so both the copy-back and the delete
                // are skipped.
                if (p0 != null)
                {
                    // Copies the Java array back into p0, so any change the Java callback made
                    // shows in the caller's array; for example, if Java sets element 0 to 7, p0[0]
                    // is 7 after return.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        [Register("onRequestPayloadCreationFailed", "(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", "GetOnRequestPayloadCreationFailed_Lcom_jalralia_ads_JalraLiaAdRequestStatus_Handler")]
        public override unsafe void OnRequestPayloadCreationFailed(global::Com.Jalralia.Ads.JalraLiaAdRequestStatus p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onRequestPayloadCreationFailed.(Lcom/jalralia/ads/JalraLiaAdRequestStatus;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("onUserLeftApplication", "()V", "GetOnUserLeftApplicationHandler")]
        public override unsafe void OnUserLeftApplication()
        {
            // A callback with no parameters, forwarded by name and signature like the others.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onUserLeftApplication.()V", this, null);
        }
    }
}
