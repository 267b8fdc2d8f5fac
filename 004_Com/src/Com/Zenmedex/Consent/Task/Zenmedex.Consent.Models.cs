using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Consent.Task {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']"
    [global::Android.Runtime.Register ("com/zenmedex/consent/task/Entity", DoNotGenerateAcw=true)]
    public class Entity : global::Java.Lang.Object {
        internal static IntPtr class_ref {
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

        protected Entity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/constructor[@name='Entity' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        protected unsafe Entity () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            SetHandle (
                _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("jsonMap")]
        protected global::System.Collections.IDictionary JsonMap
        {
            get {
                const string __id = "jsonMap.Ljava/util/Map;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "jsonMap.Ljava/util/Map;";
        IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);    try {
            _members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        static Delegate cb_toJSONObject;
#pragma warning disable 0169
        static Delegate GetToJSONObjectHandler ()
        {
            if (cb_toJSONObject == null)
                cb_toJSONObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSONObject);
            return cb_toJSONObject;
        }

        static IntPtr n_ToJSONObject (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenmedex.Consent.Task.Entity __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Task.Entity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJSONObject ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/method[@name='toJSONObject' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toJSONObject", "()Lorg/json/JSONObject;", "GetToJSONObjectHandler")]
        public virtual unsafe global::Org.Json.JSONObject ToJSONObject ()
        {
            const string __id = "toJSONObject.()Lorg/json/JSONObject;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/class[@name='Entity.Builder']"
        [global::Android.Runtime.Register ("com/zenmedex/consent/task/Entity$Builder", DoNotGenerateAcw=true)]
        [global::Java.Interop.JavaTypeParameters (new string [] {"SelfType extends com.zenmedex.consent.task.Entity.Builder", "ReturnType extends com.zenmedex.consent.task.Entity"})]
        public abstract class Builder : global::Java.Lang.Object {
            internal static IntPtr class_ref {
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

            protected Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/class[@name='Entity.Builder']/constructor[@name='Entity.Builder' and count(parameter)=0]"
            [global::Android.Runtime.Register (
            #if !XAMARIN_BUILD
                ".ctor",
            #endif
                "()V"
            #if !XAMARIN_BUILD
                ,
                ""
            #endif
            )]
            protected unsafe Builder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                SetHandle (
                    _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            static Delegate cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenmedex.Consent.Task.Entity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Task.Entity.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/class[@name='Entity.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lcom/zenmedex/consent/task/Entity;", "GetBuildHandler")]
            public virtual unsafe global::Java.Lang.Object Build ()
            {
                const string __id = "build.()Lcom/zenmedex/consent/task/Entity;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("entity")]
            public global::Com.Zenmedex.Consent.Task.Entity Entity {
                get {
                    const string __id = "entity.Lcom/zenmedex/consent/task/Entity;";
                    var __v = _members.InstanceFields.GetObjectValue (__id, this);
                    return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Task.Entity> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    const string __id = "entity.Lcom/zenmedex/consent/task/Entity;";
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);    try {
            _members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
                }
            }

            static Delegate cb_createEntity;
#pragma warning disable 0169
            static Delegate GetCreateEntityHandler ()
            {
                if (cb_createEntity == null)
                    cb_createEntity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEntity);
                return cb_createEntity;
            }

            static IntPtr n_CreateEntity (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Zenmedex.Consent.Task.Entity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Task.Entity.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEntity ());
            }
#pragma warning restore 0169

            [global::Android.Runtime.Register ("createEntity", "()Lcom/zenmedex/consent/task/Entity;", "GetCreateEntityHandler")]
            protected abstract global::Java.Lang.Object CreateEntity ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/class[@name='Entity.Builder']/method[@name='prepareEntity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("prepareEntity", "()V", "")]
            public unsafe void PrepareEntity ()
            {
                const string __id = "prepareEntity.()V";
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
            }

            static Delegate cb_setEntity_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetSetEntity_Ljava_lang_String_Ljava_lang_Object_Handler ()
            {
                if (cb_setEntity_Ljava_lang_String_Ljava_lang_Object_ == null)
                    cb_setEntity_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetEntity_Ljava_lang_String_Ljava_lang_Object_);
                return cb_setEntity_Ljava_lang_String_Ljava_lang_Object_;
            }

            static IntPtr n_SetEntity_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Zenmedex.Consent.Task.Entity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Consent.Task.Entity.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetEntity (p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.consent.task']/class[@name='Entity']/class[@name='Entity.Builder']/method[@name='setEntity' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("setEntity", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/zenmedex/consent/task/Entity$Builder;", "GetSetEntity_Ljava_lang_String_Ljava_lang_Object_Handler")]
            protected virtual unsafe global::Java.Lang.Object SetEntity (string p0, global::Java.Lang.Object p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEntity.(Ljava/lang/String;Ljava/lang/Object;)Lcom/zenmedex/consent/task/Entity$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/task/Entity$Builder", typeof (global::Com.Zenmedex.Consent.Task.Entity.Builder));
        }
    
        [global::Android.Runtime.Register ("com/zenmedex/consent/task/Entity$Builder", DoNotGenerateAcw=true)]
        internal class BuilderInvoker : global::Com.Zenmedex.Consent.Task.Entity.Builder {

            public BuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            [global::Android.Runtime.Register ("createEntity", "()Lcom/zenmedex/consent/task/Entity;", "GetCreateEntityHandler")]
            protected override unsafe global::Java.Lang.Object CreateEntity ()
            {
                const string __id = "createEntity.()Lcom/zenmedex/consent/task/Entity;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/task/Entity$Builder", typeof (global::Com.Zenmedex.Consent.Task.Entity.BuilderInvoker));
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/consent/task/Entity", typeof (global::Com.Zenmedex.Consent.Task.Entity));
    }
}

internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
