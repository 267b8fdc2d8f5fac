/*
 * Wraps the Java class com/ralvato/sdk/ad/AdCache so managed code can create it and call its
 * string-keyed get, getAndRemove, put, remainingCapacity and trim operations. Each public method
 * turns its arguments into JNI values, calls the Java method through the shared _members table by
 * name and signature, converts the result back and frees the local references it created. The
 * static n_ methods carry calls the other way, from Java into a managed subclass that overrides
 * these virtual methods. Each Get…Handler method builds the delegate for one of those callbacks on
 * first use and keeps it in a static field.
 */
using System;
using Android.Runtime;
using Com.Ralvato.Sdk.Util;
using Java.Interop;

namespace Com.Ralvato.Sdk.AD
{
    /// <summary>
    /// The Java class is generic in T, but values cross into C# only as Java.Lang.Object, so
    /// callers must cast results themselves; DoNotGenerateAcw means the existing Java class is
    /// bound and no new Java class is emitted for this one.
    /// </summary>
    [Register("com/ralvato/sdk/ad/AdCache", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new[] {"T"})]
    public unsafe class AdCache : Java.Lang.Object
    {
        // Holds the Java class reference and resolves and caches method IDs from the
        // "name.signature" strings used below; every instance and every call in this class shares
        // it.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/ad/AdCache", typeof(AdCache));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        // Used by the runtime to wrap a Java object that already exists; transfer says whether
        // this wrapper takes over the reference it is given.
        protected AdCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILcom/ralvato/sdk/util/Predicate;)V", "")]
        public AdCache(int capacity, IPredicate validator) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java side created the object and this managed peer
            // is being attached to it, so no second Java instance is made.
            if (Handle != IntPtr.Zero) return;
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (capacity);
                // A null validator reaches Java as null; any other IPredicate must be a
                // Java.Lang.Object, or the cast throws InvalidCastException before any Java call
                // is made.
                __args [1] = new JniArgumentValue ((validator == null) ? IntPtr.Zero : ((Java.Lang.Object) validator).Handle);
                // The Java object is allocated first, SetHandle binds it to this wrapper and takes
                // ownership of its local reference, and only then does FinishCreateInstance run
                // the Java constructor with the arguments.
                var o = _members.InstanceMethods.StartCreateInstance("(ILcom/ralvato/sdk/util/Predicate;)V", GetType(), __args);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILcom/ralvato/sdk/util/Predicate;)V", this, __args);
            }
            finally
            {
                // Keeps the validator wrapper reachable until the Java constructor returns, so its
                // handle cannot be released while the call is still using it.
                GC.KeepAlive(validator);
            }
        }


        // Stays null until Java first needs the get callback, then holds the same delegate for the
        // life of the process.
        static Delegate cb_get_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetGet_Ljava_lang_String_Handler()
        {
            if (cb_get_Ljava_lang_String_ == null)
                cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
            return cb_get_Ljava_lang_String_;
        }

        // Runs when Java calls get on an instance whose managed class overrides Get: it finds the
        // managed peer and the key without taking ownership of either reference, then hands Java a
        // new local reference to the result.
        static IntPtr n_Get_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = GetObject<AdCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Get(key));
        }
#pragma warning restore 0169

        // The third Register argument names the handler method above, which is how a managed
        // override of Get is hooked into the Java method.
        [Register("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object Get(string key)
        {
            // The key becomes a new Java string local reference, which the finally block deletes
            // whether the call succeeds or throws.
            var native_key = JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("get.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                // The wrapper takes ownership of the local reference Java returned; a null result
                // from Java comes back as null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        static Delegate cb_getAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_;

#pragma warning disable 0169
        static Delegate GetGetAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_Handler()
        {
                    if (cb_getAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_ == null)
                        cb_getAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_GetAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_);
            return cb_getAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_;
        }

        static IntPtr n_GetAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_predicate)
        {
            		global::Com.Ralvato.Sdk.AD.AdCache __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.AdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
                // The predicate is wrapped without taking ownership, because the Java caller still
                // holds its reference.
                global::Com.Ralvato.Sdk.Util.IPredicate predicate = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IPredicate> (native_predicate, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetAndRemove (key, predicate));
        }
#pragma warning restore 0169

        [Register("getAndRemove", "(Ljava/lang/String;Lcom/ralvato/sdk/util/Predicate;)Ljava/lang/Object;", "GetGetAndRemove_Ljava_lang_String_Lcom_ralvato_sdk_util_Predicate_Handler")]
        public virtual unsafe global::Java.Lang.Object GetAndRemove(string key, global::Com.Ralvato.Sdk.Util.IPredicate predicate)
        {
            var native_key = JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_key);
                // As in the constructor, a non-null predicate must derive from Java.Lang.Object so
                // its handle can be passed on.
                __args [1] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((Java.Lang.Object) predicate).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAndRemove.(Ljava/lang/String;Lcom/ralvato/sdk/util/Predicate;)Ljava/lang/Object;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
                // Keeps the predicate wrapper alive until the Java call has finished with its
                // handle.
                GC.KeepAlive(predicate);
            }
        }

        static Delegate cb_put_Ljava_lang_String_Ljava_lang_Object_;

#pragma warning disable 0169
        static Delegate GetPut_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
                    if (cb_put_Ljava_lang_String_Ljava_lang_Object_ == null)
                        cb_put_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z) n_Put_Ljava_lang_String_Ljava_lang_Object_);
            return cb_put_Ljava_lang_String_Ljava_lang_Object_;
        }

        // Returns the managed bool as it is; put has no object result to wrap.
        static bool n_Put_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            		global::Com.Ralvato.Sdk.AD.AdCache __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.AD.AdCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Put (key, value);
            return __ret;
        }
#pragma warning restore 0169

        [Register("put", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetPut_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual unsafe bool Put(string key, global::Java.Lang.Object value)
        {
            var native_key = JNIEnv.NewString(key);
            // A separate local reference is made for the value, so deleting it in finally leaves
            // the handle owned by value untouched.
            var native_value = JNIEnv.ToLocalJniHandle(value);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("put.(Ljava/lang/String;Ljava/lang/Object;)Z", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_remainingCapacity_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetRemainingCapacity_Ljava_lang_String_Handler()
        {
                    if (cb_remainingCapacity_Ljava_lang_String_ == null)
                        cb_remainingCapacity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I) n_RemainingCapacity_Ljava_lang_String_);
            return cb_remainingCapacity_Ljava_lang_String_;
        }

        // Carries Java calls to remainingCapacity into a managed override; the int result goes
        // back unchanged.
        static int n_RemainingCapacity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = GetObject<AdCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return __this.RemainingCapacity(key);
        }
#pragma warning restore 0169

        [Register("remainingCapacity", "(Ljava/lang/String;)I", "GetRemainingCapacity_Ljava_lang_String_Handler")]
        public virtual unsafe int RemainingCapacity(string key)
        {
            var native_key = JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_key);
                // Virtual dispatch is used, so a Java subclass's override of remainingCapacity
                // runs rather than the AdCache body.
                return _members.InstanceMethods.InvokeVirtualInt32Method("remainingCapacity.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        static Delegate cb_trim_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetTrim_Ljava_lang_String_Handler()
        {
            if (cb_trim_Ljava_lang_String_ == null)
                cb_trim_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I) n_Trim_Ljava_lang_String_);
            return cb_trim_Ljava_lang_String_;
        }

        // Carries Java calls to trim into a managed override and returns its int unchanged.
        static int n_Trim_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = GetObject<AdCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return __this.Trim(key);
        }
#pragma warning restore 0169

        [Register("trim", "(Ljava/lang/String;)I", "GetTrim_Ljava_lang_String_Handler")]
        public virtual unsafe int Trim(string key)
        {
            var native_key = JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_key);
                // The integer comes back from Java unchanged; this wrapper gives it no further
                // meaning.
                return _members.InstanceMethods.InvokeVirtualInt32Method("trim.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }
    }
}
