/*
 * Wraps a Java banner class so .NET code can read its ad text fields, its float rating and its int
 * vote count, and can build instances through a nested Java builder. Each property getter calls
 * the matching Java getter through a per-type peer-member table, using a "name.signature" key, and
 * turns the returned value into a .NET value. For each property, a lazily created static delegate
 * lets Java call back into the managed code: the n_ method finds the managed wrapper for the Java
 * object, reads the property, and hands the result back to Java. The builder's setters each send
 * one argument and return the builder object that Java hands back, so calls can be chained and
 * finished with Build. The Register attributes tie each member to its Java name, its JNI signature
 * and, for getters, the method that supplies the callback delegate.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.MY.Target.Nativeads.Banners
{
    /// <summary>
    /// Binds this type to the existing Java class of that path; DoNotGenerateAcw = true means no
    /// Java callable wrapper is emitted for it, so Java sees only the original class.
    /// </summary>
    [global::Android.Runtime.Register("com/my/target/nativeads/banners/NativeBanner", DoNotGenerateAcw = true)]
    public class NativeBanner : global::Java.Lang.Object
    {
        /// <summary>
        /// One table per managed type, shared by every instance; it holds the Java class reference
        /// and caches method and field IDs looked up from the "name.signature" keys below. A key
        /// that does not match a real Java member fails only when that member is first used, not at
        /// load time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/my/target/nativeads/banners/NativeBanner", typeof(NativeBanner));

        /// <summary>
        /// Raw handle of the Java class; `new` hides the base class's class_ref so code in this
        /// type resolves to this Java class.
        /// </summary>
        internal new static IntPtr class_ref
        { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Routes every instance-member lookup in the base machinery to this type's table instead
        /// of the base Java object's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        { get { return _members; } }

        /// <summary>
        /// Reports this binding's Java class to the runtime, which uses it with ThresholdType when
        /// deciding how to dispatch calls on managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Hidden from normal IntelliSense listing; pairs with ThresholdClass by naming the managed
        /// type the table was created for.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java object from its handle; transfer says whether the wrapper takes
        /// over that JNI reference or makes its own. There is no public constructor, so instances
        /// come from Java, for example from Builder.Build.
        /// </summary>
        protected NativeBanner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cached callback delegate; null until GetGetAdvertisingLabelHandler first runs, then
        /// reused for every later registration.
        /// </summary>
        private static Delegate cb_getAdvertisingLabel;
        /// <summary>
        /// Named as the third argument of the getter's Register attribute, so the runtime calls it
        /// by name when it wires up Java-to-managed callbacks for this property; the delegate is
        /// created on the first request only.
        /// </summary>
        private static Delegate GetGetAdvertisingLabelHandler()
        {
            if (cb_getAdvertisingLabel == null)
                cb_getAdvertisingLabel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAdvertisingLabel);
            return cb_getAdvertisingLabel;
        }

        /// <summary>
        /// Entry point Java calls into: it finds the managed wrapper for native__this with
        /// DoNotTransfer, because the incoming reference belongs to the JNI frame and must not be
        /// freed here. It reads the property, which may be a managed override, and returns a new
        /// Java string local reference for Java to receive.
        /// </summary>
        private static IntPtr n_GetAdvertisingLabel(IntPtr jnienv, IntPtr native__this)
        {
            // The `!` only silences the nullable warning; it adds no runtime check on the
            // looked-up wrapper.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvertisingLabel);
        }

        /// <summary>
        /// Reads the banner's advertising label from the Java object; returns null when Java
        /// returns null.
        /// </summary>
        public virtual unsafe string? AdvertisingLabel
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getAdvertisingLabel' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAdvertisingLabel", "()Ljava/lang/String;", "GetGetAdvertisingLabelHandler")]
            get
            {
                // The Java call returns a local reference; TransferLocalRef makes GetString copy
                // the characters into a .NET string and then delete that reference, so repeated
                // reads do not pile up local references.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAdvertisingLabel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same lazy-cache role as cb_getAdvertisingLabel, for the age-restrictions getter.
        /// </summary>
        private static Delegate cb_getAgeRestrictions;
        /// <summary>
        /// Supplies the delegate named in AgeRestrictions' Register attribute; the cast fixes the
        /// native shape as (env, this) returning a reference.
        /// </summary>
        private static Delegate GetGetAgeRestrictionsHandler()
        {
            if (cb_getAgeRestrictions == null)
                cb_getAgeRestrictions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAgeRestrictions);
            return cb_getAgeRestrictions;
        }

        /// <summary>
        /// Callback for Java: resolves the managed wrapper and converts its AgeRestrictions string
        /// into a fresh Java string handle.
        /// </summary>
        private static IntPtr n_GetAgeRestrictions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AgeRestrictions);
        }

        /// <summary>
        /// Age-restriction text as Java reports it; stored and returned as a string, not parsed
        /// into a number here.
        /// </summary>
        public virtual unsafe string? AgeRestrictions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getAgeRestrictions' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAgeRestrictions", "()Ljava/lang/String;", "GetGetAgeRestrictionsHandler")]
            get
            {
                // The key must match the Java method name and the ()Ljava/lang/String; signature
                // exactly, or the method-ID lookup fails at runtime.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAgeRestrictions.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lazy delegate cache for the CtaText callback.
        /// </summary>
        private static Delegate cb_getCtaText;
        /// <summary>
        /// Builds the CtaText callback delegate once and returns the cached one on later calls.
        /// </summary>
        private static Delegate GetGetCtaTextHandler()
        {
            if (cb_getCtaText == null)
                cb_getCtaText = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCtaText);
            return cb_getCtaText;
        }

        /// <summary>
        /// Java-side call of getCtaText on a managed subclass lands here and is answered from the
        /// managed property.
        /// </summary>
        private static IntPtr n_GetCtaText(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CtaText);
        }

        /// <summary>
        /// Call-to-action text read from the Java banner.
        /// </summary>
        public virtual unsafe string? CtaText
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getCtaText' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCtaText", "()Ljava/lang/String;", "GetGetCtaTextHandler")]
            get
            {
                // Virtual invocation, so a Java subclass's getCtaText override is the one that
                // answers.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCtaText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lazy delegate cache for the Disclaimer callback.
        /// </summary>
        private static Delegate cb_getDisclaimer;
        /// <summary>
        /// Returns the Disclaimer callback delegate, creating it on first use.
        /// </summary>
        private static Delegate GetGetDisclaimerHandler()
        {
            if (cb_getDisclaimer == null)
                cb_getDisclaimer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDisclaimer);
            return cb_getDisclaimer;
        }

        /// <summary>
        /// Hands the managed Disclaimer value back to Java as a new local string reference.
        /// </summary>
        private static IntPtr n_GetDisclaimer(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Disclaimer);
        }

        /// <summary>
        /// Disclaimer text read from the Java banner.
        /// </summary>
        public virtual unsafe string? Disclaimer
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getDisclaimer' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDisclaimer", "()Ljava/lang/String;", "GetGetDisclaimerHandler")]
            get
            {
                // Ownership of the returned local reference passes to GetString, which releases it
                // after copying.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDisclaimer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lazy delegate cache for the Domain callback.
        /// </summary>
        private static Delegate cb_getDomain;
        /// <summary>
        /// Creates the Domain callback delegate at most once per cached value and returns it.
        /// </summary>
        private static Delegate GetGetDomainHandler()
        {
            if (cb_getDomain == null)
                cb_getDomain = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDomain);
            return cb_getDomain;
        }

        /// <summary>
        /// Bridges a Java getDomain call to the managed Domain property.
        /// </summary>
        private static IntPtr n_GetDomain(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Domain);
        }

        /// <summary>
        /// Domain string read from the Java banner.
        /// </summary>
        public virtual unsafe string? Domain
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getDomain' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
            get
            {
                // Follows the same call-then-convert steps as AdvertisingLabel, keyed on
                // getDomain.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDomain.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lazy delegate cache for the NavigationType callback.
        /// </summary>
        private static Delegate cb_getNavigationType;
        /// <summary>
        /// Supplies the NavigationType callback delegate named in its Register attribute.
        /// </summary>
        private static Delegate GetGetNavigationTypeHandler()
        {
            if (cb_getNavigationType == null)
                cb_getNavigationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetNavigationType);
            return cb_getNavigationType;
        }

        /// <summary>
        /// Answers Java's getNavigationType from the managed property, converting the string for
        /// JNI.
        /// </summary>
        private static IntPtr n_GetNavigationType(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NavigationType);
        }

        /// <summary>
        /// Navigation type as the Java object reports it, kept as a raw string with no mapping to
        /// an enum here.
        /// </summary>
        public virtual unsafe string? NavigationType
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getNavigationType' and count(parameter)=0]"
            [global::Android.Runtime.Register("getNavigationType", "()Ljava/lang/String;", "GetGetNavigationTypeHandler")]
            get
            {
                // Reads through the shared table with the getNavigationType key; a null Java
                // result becomes a null .NET string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getNavigationType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lazy delegate cache for the Rating callback; its delegate type differs from the string
        /// getters because it returns a float.
        /// </summary>
        private static Delegate cb_getRating;
        /// <summary>
        /// _JniMarshal_PP_F marks a callback that takes (env, this) and returns a float, matching
        /// the ()F signature.
        /// </summary>
        private static Delegate GetGetRatingHandler()
        {
            if (cb_getRating == null)
                cb_getRating = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetRating);
            return cb_getRating;
        }

        /// <summary>
        /// Returns the managed Rating as a plain float; no Java string or object is created, so
        /// there is no reference for the caller to release.
        /// </summary>
        private static float n_GetRating(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the wrapper without taking ownership, then reads the possibly overridden
            // managed property.
            return Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rating;
        }

        /// <summary>
        /// Rating value from the Java banner as a 32-bit float.
        /// </summary>
        public virtual unsafe float Rating
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getRating' and count(parameter)=0]"
            [global::Android.Runtime.Register("getRating", "()F", "GetGetRatingHandler")]
            get
            {
                // A primitive result comes back by value, so unlike the string getters there is no
                // local reference to hand over or delete.
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getRating.()F", this, null);
            }
        }

        /// <summary>
        /// Lazy delegate cache for the Title callback.
        /// </summary>
        private static Delegate cb_getTitle;
        /// <summary>
        /// Creates and caches the Title callback delegate on its first request.
        /// </summary>
        private static Delegate GetGetTitleHandler()
        {
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetTitle);
            return cb_getTitle;
        }

        /// <summary>
        /// Converts the managed Title into a Java string for the caller on the Java side.
        /// </summary>
        private static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
        }

        /// <summary>
        /// Banner title read from the Java object.
        /// </summary>
        public virtual unsafe string? Title
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get
            {
                // Uses the getTitle key; the copy into a .NET string happens before the local
                // reference is deleted.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        private static Delegate cb_getVotes;
        /// <summary>
        /// Supplies the Votes callback delegate, built once from n_GetVotes.
        /// </summary>
        private static Delegate GetGetVotesHandler()
        {
            if (cb_getVotes == null)
                cb_getVotes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetVotes);
            return cb_getVotes;
        }

        /// <summary>
        /// Returns the managed vote count directly as a JNI int; no conversion or reference
        /// handling is needed.
        /// </summary>
        private static int n_GetVotes(IntPtr jnienv, IntPtr native__this)
        {
            // Any exception from the property surfaces through the wrapper delegate made by
            // JNINativeWrapper rather than unwinding straight into Java.
            return Java.Lang.Object.GetObject<NativeBanner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Votes;
        }

        /// <summary>
        /// Vote count read from the Java banner as a 32-bit int.
        /// </summary>
        public virtual unsafe int Votes
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner']/method[@name='getVotes' and count(parameter)=0]"
            [global::Android.Runtime.Register("getVotes", "()I", "GetGetVotesHandler")]
            get
            {
                // Int result comes back by value; the null argument list means the Java method
                // takes no parameters.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getVotes.()I", this, null);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']"
        [global::Android.Runtime.Register("com/my/target/nativeads/banners/NativeBanner$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/field[@name='banner']"
            [Register("banner")]
            protected NativeBanner? Banner
            {
                // Reads the Java builder's "banner" field by its field key; the field's declared
                // type is part of the key, so a type mismatch fails the lookup.
                get
                {
                    const string __id = "banner.Lcom/my/target/nativeads/banners/NativeBanner;";
                    // Returns a local reference to the field's current object, or a null reference
                    // when the field is null.
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // Maps the reference to a NativeBanner wrapper and releases the local
                    // reference; a null field yields null.
                    return global::Java.Lang.Object.GetObject<NativeBanner>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }

                // Writes a NativeBanner, or null, into the Java builder's "banner" field.
                set
                {
                    const string __id = "banner.Lcom/my/target/nativeads/banners/NativeBanner;";

                    // Makes a JNI local reference for the managed value so it can be passed as a
                    // field value.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        // Java stores its own reference in the field, so the local one is no
                        // longer needed once this returns.
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                    }
                    finally
                    {
                        // Runs even if SetValue throws, so the local reference is released on both
                        // paths.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Separate table for the nested Java class, whose JNI name uses '$'; every builder
            /// member resolves its IDs here, not in NativeBanner's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/my/target/nativeads/banners/NativeBanner$Builder", typeof(NativeBanner.Builder));

            /// <summary>
            /// Handle of the nested builder's Java class; `new` hides the outer and base class_ref.
            /// </summary>
            internal new static IntPtr class_ref
            { get { return _members.JniPeerType.PeerReference.Handle; } }

            /// <summary>
            /// Points the base lookup machinery at the builder's own table.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            { get { return _members; } }

            /// <summary>
            /// Builder's Java class reported for call dispatch, as in the outer type.
            /// </summary>
            protected override IntPtr ThresholdClass
            { get { return _members.JniPeerType.PeerReference.Handle; } }

            /// <summary>
            /// Managed type matching ThresholdClass; hidden from normal IntelliSense.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            { get { return _members.ManagedPeerType; } }

            /// <summary>
            /// Internal, so outside code obtains builders only from CreateBuilder or from a
            /// setter's return value.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register("build", "()Lcom/my/target/nativeads/banners/NativeBanner;", "")]
            public unsafe NativeBanner? Build()
            {
                // Key for the no-argument build method returning the banner type; a mismatched
                // signature fails the lookup at runtime.
                const string __id = "build.()Lcom/my/target/nativeads/banners/NativeBanner;";
                try
                {
                    // Invokes build through the object's Java class; the returned banner arrives
                    // as a local reference.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    // Wraps the new banner and releases the local reference; a null result from
                    // Java becomes null.
                    return global::Java.Lang.Object.GetObject<NativeBanner>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps this wrapper reachable until the JNI call has returned, so the
                    // collector cannot finalize it and release its Java reference while build is
                    // still running.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='createBuilder' and count(parameter)=0]"
            [global::Android.Runtime.Register("createBuilder", "()Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public static unsafe NativeBanner.Builder? CreateBuilder()
            {
                // Static factory key; it needs no builder instance, which is why this method has
                // no KeepAlive.
                const string __id = "createBuilder.()Lcom/my/target/nativeads/banners/NativeBanner$Builder;";
                // Static call with no arguments; the class handle comes from the builder's table.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Wraps the new Java builder; typical use is
                // CreateBuilder()!.SetTitle(t).SetRating(4.5f).SetVotes(120).Build(), each setter
                // returning the builder for the next call.
                return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setAdvertisingLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setAdvertisingLabel", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetAdvertisingLabel(string? advertisingLabel)
            {
                // Key for the one-string-parameter setter that returns the builder.
                const string __id = "setAdvertisingLabel.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Copies the .NET string into a new Java string local reference before the call.
                IntPtr native_advertisingLabel = JNIEnv.NewString(advertisingLabel);
                // Argument array lives on the stack, so it needs no freeing and is valid only
                // during this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_advertisingLabel);
                try
                {
                    // Calls the Java setter with the one argument; Java returns a builder
                    // reference, normally the same builder for chaining.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // If Java hands back the same builder, the lookup returns the existing managed
                    // wrapper for it, not a second copy.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The argument's local reference is deleted after the call whether it
                    // succeeded or threw; Java keeps its own reference if it stores the string.
                    JNIEnv.DeleteLocalRef(native_advertisingLabel);
                    // Keeps the builder wrapper alive through the native call, as in Build.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setAgeRestrictions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setAgeRestrictions", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetAgeRestrictions(string? ageRestrictions)
            {
                // Key for setAgeRestrictions, one string parameter, returning the builder.
                const string __id = "setAgeRestrictions.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // New Java string for the age-restriction text; it is deleted in finally after the
                // call.
                IntPtr native_ageRestrictions = JNIEnv.NewString(ageRestrictions);
                // One-slot stack array matching the single parameter in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the Java string handle, not the .NET string, as the JNI argument.
                __args[0] = new JniArgumentValue(native_ageRestrictions);
                try
                {
                    // Calls the Java setter; a thrown Java exception still runs the finally block.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Returns the wrapped builder from Java's result.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary string reference created before the call.
                    JNIEnv.DeleteLocalRef(native_ageRestrictions);
                    // Holds the builder reachable until the native call completes.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setCtaText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setCtaText", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetCtaText(string? ctaText)
            {
                // Key for setCtaText; the parameter and return types are part of the key.
                const string __id = "setCtaText.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Temporary Java string for the call-to-action text.
                IntPtr native_ctaText = JNIEnv.NewString(ctaText);
                // Stack-allocated argument slot, used only for the call below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Loads the string handle into the argument slot.
                __args[0] = new JniArgumentValue(native_ctaText);
                try
                {
                    // Calls the Java setter with the call-to-action text.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Wraps the builder returned by Java for further chaining.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the temporary string reference after the call.
                    JNIEnv.DeleteLocalRef(native_ctaText);
                    // Keeps this wrapper alive for the duration of the native call.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setDisclaimer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setDisclaimer", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetDisclaimer(string? disclaimer)
            {
                // Key for setDisclaimer with one string parameter.
                const string __id = "setDisclaimer.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Java copy of the disclaimer text, freed in finally.
                IntPtr native_disclaimer = JNIEnv.NewString(disclaimer);
                // Single stack argument slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Stores the Java string handle as the argument.
                __args[0] = new JniArgumentValue(native_disclaimer);
                try
                {
                    // Calls the Java setter with the disclaimer text.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Maps Java's returned builder to its managed wrapper.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the temporary string reference.
                    JNIEnv.DeleteLocalRef(native_disclaimer);
                    // Prevents early collection of the builder wrapper during the call.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setDomain", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetDomain(string? domain)
            {
                // Key for setDomain with one string parameter.
                const string __id = "setDomain.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Java copy of the domain string, freed after the call.
                IntPtr native_domain = JNIEnv.NewString(domain);
                // Stack slot for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Places the domain handle in the argument slot.
                __args[0] = new JniArgumentValue(native_domain);
                try
                {
                    // Calls the Java setter with the domain string.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Returns the managed wrapper of Java's returned builder.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the temporary domain reference on every path.
                    JNIEnv.DeleteLocalRef(native_domain);
                    // Keeps the builder alive until the call has returned.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setNavigationType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setNavigationType", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetNavigationType(string? navigationType)
            {
                // Key for setNavigationType with one string parameter.
                const string __id = "setNavigationType.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Temporary Java string for the navigation type.
                IntPtr native_navigationType = JNIEnv.NewString(navigationType);
                // Stack slot for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Loads the navigation-type handle into the slot.
                __args[0] = new JniArgumentValue(native_navigationType);
                try
                {
                    // Calls the Java setter with the navigation-type string.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Wraps Java's returned builder.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the temporary navigation-type reference.
                    JNIEnv.DeleteLocalRef(native_navigationType);
                    // Keeps the wrapper reachable through the call.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setRating' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("setRating", "(F)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetRating(float rating)
            {
                // Key for setRating, whose one parameter is a Java float (F).
                const string __id = "setRating.(F)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Stack slot for the float argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The float travels by value, so no Java object is made and the finally block has
                // no reference to delete.
                __args[0] = new JniArgumentValue(rating);
                try
                {
                    // Calls the Java setter with the rating value.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Returns the builder wrapper for chaining.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Only the KeepAlive is needed here, since no local reference was created.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setTitle", "(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetTitle(string? title)
            {
                // Key for setTitle with one string parameter.
                const string __id = "setTitle.(Ljava/lang/String;)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Temporary Java string for the title, freed in finally.
                IntPtr native_title = JNIEnv.NewString(title);
                // Stack slot for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Stores the title handle in the argument slot.
                __args[0] = new JniArgumentValue(native_title);
                try
                {
                    // Calls the Java setter with the title.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Maps Java's returned builder to its wrapper.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the temporary title reference.
                    JNIEnv.DeleteLocalRef(native_title);
                    // Keeps the builder alive for the native call.
                    global::System.GC.KeepAlive(this);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeBanner.Builder']/method[@name='setVotes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setVotes", "(I)Lcom/my/target/nativeads/banners/NativeBanner$Builder;", "")]
            public unsafe NativeBanner.Builder? SetVotes(int votes)
            {
                // Key for setVotes, whose one parameter is a Java int (I).
                const string __id = "setVotes.(I)Lcom/my/target/nativeads/banners/NativeBanner$Builder;";

                // Stack slot for the int argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is passed by value; for example, 120 reaches Java unchanged, with no
                // reference to manage.
                __args[0] = new JniArgumentValue(votes);
                try
                {
                    // Calls the Java setter with the vote count.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                    // Returns the builder wrapper for the next chained call.
                    return global::Java.Lang.Object.GetObject<NativeBanner.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // KeepAlive only; there is no local reference to release for a primitive
                    // argument.
                    global::System.GC.KeepAlive(this);
                }
            }
        }
    }
}
