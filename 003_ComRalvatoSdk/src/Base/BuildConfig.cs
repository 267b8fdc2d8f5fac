/*
 * Exposes the build constants of the Java class com/ralvato/sdk/base/BuildConfig as C# constants,
 * each tied to its Java field name by a Register attribute. The class can also be instantiated,
 * though the constants are read without an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Base
{
    [Register("com/ralvato/sdk/base/BuildConfig", DoNotGenerateAcw = true)]
    public sealed unsafe class BuildConfig : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ralvato/sdk/base/BuildConfig", typeof(BuildConfig));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            var o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Marked obsolete, so code that reads it gets a compiler warning; the value itself is the
        /// same as LibraryPackageName.
        /// </summary>
        [Register("APPLICATION_ID")]
        [Obsolete("deprecated")]
        public const string ApplicationId = "com.ralvato.sdk.base";

        [Register("BUILD_TYPE")]
        public const string BuildType = "release";

        /// <summary>
        /// Being const, these values are copied into any assembly that reads them at compile time,
        /// so a changed value only reaches callers once they are recompiled.
        /// </summary>
        [Register("DEBUG")]
        public const bool Debug = false;

        /// <summary>
        /// An empty string means no flavor name is set.
        /// </summary>
        [Register("FLAVOR")]
        public const string Flavor = "";

        [Register("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.ralvato.sdk.base";

        [Register("VERSION_CODE")]
        public const int VersionCode = 21005002;

        [Register("VERSION_NAME")]
        public const string VersionName = "21.5.2";
    }
}
