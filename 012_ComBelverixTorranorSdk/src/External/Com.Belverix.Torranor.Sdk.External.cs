#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorMediationDefs", DoNotGenerateAcw=true)]
	public partial class TorranorMediationDefs : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='ADMOB_GOOGLE_SERVICES']"
		[Register ("ADMOB_GOOGLE_SERVICES")]
		public const string AdmobGoogleServices = (string) "AdMob (Google Play Services) Mediation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='DFP_TAG']"
		[Register ("DFP_TAG")]
		public const string DfpTag = (string) "DFP Mediation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='BELVERIX_TAG']"
		[Register ("BELVERIX_TAG")]
		public const string BelverixTag = (string) "BELVERIX Mediation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='GENDER_FEMALE']"
		[Register ("GENDER_FEMALE")]
		public const string GenderFemale = (string) "f";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='GENDER_MALE']"
		[Register ("GENDER_MALE")]
		public const string GenderMale = (string) "m";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_ADMOB_BANNER']"
		[Register ("IA_LOG_FOR_ADMOB_BANNER")]
		public const string IaLogForAdmobBanner = (string) "IABannerForAdmob";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_ADMOB_INTERSTITIAL']"
		[Register ("IA_LOG_FOR_ADMOB_INTERSTITIAL")]
		public const string IaLogForAdmobInterstitial = (string) "IAInterstitialForAdmob";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_ADMOB_RECTANGLE']"
		[Register ("IA_LOG_FOR_ADMOB_RECTANGLE")]
		public const string IaLogForAdmobRectangle = (string) "IARectangleForAdmob";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_MOPUB_BANNER']"
		[Register ("IA_LOG_FOR_MOPUB_BANNER")]
		public const string IaLogForMopubBanner = (string) "IABannerForMopub";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_MOPUB_INTERSTITIAL']"
		[Register ("IA_LOG_FOR_MOPUB_INTERSTITIAL")]
		public const string IaLogForMopubInterstitial = (string) "IAInterstitialForMopub";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_MOPUB_RECTANGLE']"
		[Register ("IA_LOG_FOR_MOPUB_RECTANGLE")]
		public const string IaLogForMopubRectangle = (string) "IARectangleForMopub";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='IA_LOG_FOR_MOPUB_REWARDED']"
		[Register ("IA_LOG_FOR_MOPUB_REWARDED")]
		public const string IaLogForMopubRewarded = (string) "IARewardedForMopub";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='TORRANOR_MEDIATION_SAMPLE_APP_TAG']"
		[Register ("TORRANOR_MEDIATION_SAMPLE_APP_TAG")]
		public const string TorranorMediationSampleAppTag = (string) "IAMediationSampleApp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='KEY_AGE']"
		[Register ("KEY_AGE")]
		public const string KeyAge = (string) "age";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='KEY_GENDER']"
		[Register ("KEY_GENDER")]
		public const string KeyGender = (string) "gender";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='KEY_KEYWORDS']"
		[Register ("KEY_KEYWORDS")]
		public const string KeyKeywords = (string) "keywords";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='KEY_ZIPCODE']"
		[Register ("KEY_ZIPCODE")]
		public const string KeyZipcode = (string) "zipCode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='MOPUB_TAG']"
		[Register ("MOPUB_TAG")]
		public const string MopubTag = (string) "Mopub Mediation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='REMOTE_KEY_APP_ID']"
		[Register ("REMOTE_KEY_APP_ID")]
		public const string RemoteKeyAppId = (string) "appID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='REMOTE_KEY_DEF_AD']"
		[Register ("REMOTE_KEY_DEF_AD")]
		public const string RemoteKeyDefAd = (string) "returnDefaultAd";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='REMOTE_KEY_KEYWORDS']"
		[Register ("REMOTE_KEY_KEYWORDS")]
		public const string RemoteKeyKeywords = (string) "keywords";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='REMOTE_KEY_SPOT_ID']"
		[Register ("REMOTE_KEY_SPOT_ID")]
		public const string RemoteKeySpotId = (string) "spotID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/field[@name='SHOW_HOUSE_AD_YES']"
		[Register ("SHOW_HOUSE_AD_YES")]
		public const string ShowHouseAdYes = (string) "true";
		/// <summary>
		/// The string constants above are compiled into every assembly that uses them. A changed
		/// value only takes effect after those assemblies are rebuilt, and it must still equal the
		/// Java field of the same name, because the Java side reads the same keys. KeyKeywords and
		/// RemoteKeyKeywords share one value. GenderFemale and GenderMale are plain strings,
		/// separate from the TorranorUserConfig.Gender enum.
		/// </summary>
		internal static new IntPtr class_ref {
			// Returns the JNI class reference that _members resolved from the Java class name it
			// was built with. The new modifier keeps this member separate from any class_ref on a
			// base type, so code in this class reaches TorranorMediationDefs and not
			// java.lang.Object.
			get {
				// The handle belongs to the peer type held by _members, so callers use it without
				// deleting it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so JNI lookups for an instance go to
		/// TorranorMediationDefs rather than to a base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class handle as class_ref, so this property and JniPeerMembers
		/// always describe one class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof given to XAPeerMembers below. It is TorranorMediationDefs
		/// itself, not the run-time type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference or leaves it with the caller. No Java constructor
		/// runs on this path.
		/// </summary>
		protected TorranorMediationDefs (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationDefs']/constructor[@name='TorranorMediationDefs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorranorMediationDefs () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed object
			// is being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of the declared class so that a managed subclass gets an
			// instance of its own Java peer class. Constructing TorranorMediationDefs itself would
			// lose the subclass's overrides on the Java side.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Makes the new object's local reference this peer's handle. With TransferLocalRef,
			// SetHandle keeps a longer-lived reference and releases the local one. The handle has
			// to be in place before the next step, which needs this as a bound peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor "()V" on the object allocated above.
			// Allocation and construction are split so that this object is already bound when Java
			// constructor code runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per class, shared by all instances, that resolves and caches field and method
		/// IDs by the "name.signature" strings used in the class. The JNI class name must match the
		/// Java class exactly, or every lookup here fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorMediationDefs", typeof (TorranorMediationDefs));
	}

    // Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']"
    [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorMediationName", DoNotGenerateAcw=true)]
    public sealed partial class TorranorMediationName : global::Java.Lang.Enum {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/field[@name='ADMOB']"
        [Register ("ADMOB")]
        public static global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName Admob {
            // Each read goes to Java again; the getter keeps no managed copy of the constant.
            get {
                // The id is the Java field name, a dot, then the field's JNI type signature.
                // GetObjectValue needs both to find the static field.
                const string __id = "ADMOB.Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the fresh local reference to GetObject, which wraps it as
                // a TorranorMediationName and takes care of releasing that reference.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/field[@name='DFP']"
        [Register ("DFP")]
        public static global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName Dfp {
            // Works like Admob. Only the field name before the dot changes, and the part after it
            // must stay the enum's own type signature.
            get {
                const string __id = "DFP.Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // If the Java field held null, the zero handle gives a null wrapper here.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/field[@name='BELVERIX']"
        [Register ("BELVERIX")]
        public static global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName Belverix {
            // Works like the other constant getters: one static field read and one wrapper per
            // call.
            get {
                // The field name is upper case and matches the Register attribute above, not the
                // C# property name.
                const string __id = "BELVERIX.Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/field[@name='MOPUB']"
        [Register ("MOPUB")]
        public static global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName Mopub {
            // Works like Admob; the JNI signature after the dot must name TorranorMediationName,
            // or the field lookup fails.
            get {
                const string __id = "MOPUB.Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/field[@name='OTHER']"
        [Register ("OTHER")]
        public static global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName Other {
            // Works like the other getters. Java supplies the OTHER constant like every other one;
            // nothing here falls back to it.
            get {
                const string __id = "OTHER.Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Gives the handle of the Java enum class TorranorMediationName as cached by _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the enum's own table, so lookups made for these instances use the
        /// TorranorMediationName class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Uses the same class handle as class_ref, so the two cannot disagree.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type given to XAPeerMembers below, TorranorMediationName.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot make an instance. Values come from Java
        /// only, through the static getters, ValueOf and Values.
        /// </summary>
        internal TorranorMediationName (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/method[@name='getKey' and count(parameter)=0]"
        public unsafe string Key {
            // No handler name is given in Register, so a Java call to getKey is never routed back
            // to managed code. Because the class is sealed, there is no override to route to.
            [Register ("getKey", "()Ljava/lang/String;", "")]
            get {
                // The id is the method name, a dot, then the JNI signature: no parameters and a
                // java.lang.String result.
                const string __id = "getKey.()Ljava/lang/String;";
                try {
                    // A nonvirtual call runs the getKey declared on this Java class directly.
                    // GetString copies the returned Java string into a .NET string and frees the
                    // local reference; a null Java result gives null.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorMediationName;", "")]
        public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName ValueOf (string p0)
        {
            // The signature takes one java.lang.String and returns the enum type; the id must
            // match the Java method exactly.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
            // NewString creates a local JNI reference holding p0's characters. The finally block
            // below releases it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A one-slot argument array on the stack. It needs no freeing and lives only until
                // the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // A static call on the enum class. For a name that no constant has, Java's valueOf
                // throws, the exception reaches the caller as a managed exception, and the finally
                // block still runs.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned constant; the local reference passes to GetObject.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on success and on failure, so a failed lookup still releases the argument
                // string's local reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationName']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/belverix/torranor/sdk/external/TorranorMediationName;", "")]
        public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName[] Values ()
        {
            // Takes no arguments, so null is passed in place of an argument array.
            const string __id = "values.()[Lcom/belverix/torranor/sdk/external/TorranorMediationName;";
            try {
                // Java's values() returns a fresh array on each call. GetArray turns it into a
                // managed array of TorranorMediationName wrappers and takes the Java array's local
                // reference with it.
                return (global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.External.TorranorMediationName));
            } finally {
            }
        }

        /// <summary>
        /// Table keyed by the JNI name of the enum class. The typeof fixes the managed type that
        /// ThresholdType reports.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorMediationName", typeof (TorranorMediationName));
    }
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']"
    [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorMediationNameConsts", DoNotGenerateAcw=true)]
    public partial class TorranorMediationNameConsts : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='ADMOB']"
        [Register ("ADMOB")]
        public const string Admob = (string) "admob";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='DFP']"
        [Register ("DFP")]
        public const string Dfp = (string) "dfp";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='BELVERIX']"
        [Register ("BELVERIX")]
        public const string Belverix = (string) "belverix";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='IRONSOURCE']"
        [Register ("IRONSOURCE")]
        public const string Ironsource = (string) "ironsource";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='MAX']"
        [Register ("MAX")]
        public const string Max = (string) "max";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='MOPUB']"
        [Register ("MOPUB")]
        public const string Mopub = (string) "mopub";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/field[@name='OTHER']"
        [Register ("OTHER")]
        public const string Other = (string) "other";
        /// <summary>
        /// This list of names includes Ironsource and Max, which TorranorMediationName has no
        /// constant for. A value read from here may have no matching enum entry.
        /// </summary>
        internal static new IntPtr class_ref {
            // Handle of the Java class TorranorMediationNameConsts. The constants above don't need
            // it, because they are compiled in as literals.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's table for any JNI lookup made for an instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the same class handle as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports TorranorMediationNameConsts, the type passed to the table below.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance; transfer decides who owns the given reference.
        /// </summary>
        protected TorranorMediationNameConsts (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorMediationNameConsts']/constructor[@name='TorranorMediationNameConsts' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe TorranorMediationNameConsts () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime has already bound this object to a Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates a Java object for the run-time type, so a managed subclass gets its own
            // Java peer class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is attached before the Java constructor runs.
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Table for TorranorMediationNameConsts, shared by all instances and resolved by class
        /// name.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorMediationNameConsts", typeof (TorranorMediationNameConsts));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorNativeAdEventsListenerAdapter']"
    [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorNativeAdEventsListenerAdapter", DoNotGenerateAcw=true)]
    public abstract partial class TorranorNativeAdEventsListenerAdapter : global::Java.Lang.Object {
        /// <summary>
        /// Java can hand out an instance of this abstract class that has no managed subclass. In
        /// that case the runtime wraps it in TorranorNativeAdEventsListenerAdapterInvoker, which is
        /// registered to the same Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            // Returns the adapter's Java class handle. The invoker below shares this class, so
            // both resolve the same JNI class.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the adapter's table. Managed subclasses written against this adapter get it by
        /// inheritance unless they override it.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The class handle reported for the adapter and for its subclasses, including the invoker,
        /// which doesn't override this property.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the abstract adapter type. The invoker overrides this to report itself.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected, so a managed subclass or the invoker can wrap an existing Java listener
        /// through it.
        /// </summary>
        protected TorranorNativeAdEventsListenerAdapter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorNativeAdEventsListenerAdapter']/constructor[@name='TorranorNativeAdEventsListenerAdapter' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe TorranorNativeAdEventsListenerAdapter () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // When Java created the object first, the handle is already set and no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passes GetType() rather than the abstract type, since the abstract type can't be
            // instantiated as such and a subclass needs its own Java peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java adapter's no-argument constructor once the handle is bound.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Table for the adapter's JNI class, tied to the abstract managed type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorNativeAdEventsListenerAdapter", typeof (TorranorNativeAdEventsListenerAdapter));
    }

    [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorNativeAdEventsListenerAdapter", DoNotGenerateAcw=true)]
    internal partial class TorranorNativeAdEventsListenerAdapterInvoker : TorranorNativeAdEventsListenerAdapter {

        /// <summary>
        /// The runtime calls this when it has to wrap a Java adapter whose only managed type is the
        /// abstract class. The handle and ownership go straight to the base constructor.
        /// </summary>
        public TorranorNativeAdEventsListenerAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Returns the invoker's own table, so lookups for the wrapper use a concrete managed type
        /// registered to the same Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the invoker type, matching the managed type given to its table below.
        /// ThresholdClass is not overridden, so the adapter's class handle still applies.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Same JNI class name as the adapter's table; only the managed type differs.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorNativeAdEventsListenerAdapter", typeof (TorranorNativeAdEventsListenerAdapterInvoker));
    }
    // Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']"
    [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorUserConfig", DoNotGenerateAcw=true)]
    public partial class TorranorUserConfig : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the Java class TorranorUserConfig. The nested Gender class has its own.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's table; the getters and setters below all resolve through it.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Same handle as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports TorranorUserConfig, the typeof passed to _members.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java settings object, such as the one a setter returns for chaining.
        /// </summary>
        protected TorranorUserConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/constructor[@name='TorranorUserConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe TorranorUserConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Already bound: the Java object exists, so only the managed part is set up.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the run-time type, so a subclass with overrides gets a
            // Java class that can call back into them.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be set before the Java constructor runs, because that constructor
            // may call the virtual getters.
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java "()V" constructor on the allocated object.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Caches the marshalling delegate, so it is built once and stays reachable while Java can
        /// call through it.
        /// </summary>
        static Delegate cb_getAge;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Age's getter. The runtime calls it when a managed
        /// subclass overrides Age, which binds Java's getAge to n_GetAge.
        /// </summary>
        static Delegate GetGetAgeHandler ()
        {
            // Built on first use and reused afterwards.
            if (cb_getAge == null)
                cb_getAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAge);
            return cb_getAge;
        }

        /// <summary>
        /// Entry point for Java calls to getAge on an object whose managed peer overrides Age. It
        /// takes the JNI environment and the Java this.
        /// </summary>
        static int n_GetAge (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the JNI caller and must not be freed
            // here.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reading the virtual property runs the managed override, which is why the call comes
            // back through managed code.
            return __this.Age;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same caching as cb_getAge, for getZipCode.
        /// </summary>
        static Delegate cb_getZipCode;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the ZipCode getter.
        /// </summary>
        static Delegate GetGetZipCodeHandler ()
        {
            // The delegate type marks a call that returns a reference.
            if (cb_getZipCode == null)
                cb_getZipCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZipCode);
            // Returns the one cached delegate on every later call.
            return cb_getZipCode;
        }

        /// <summary>
        /// Called from Java for getZipCode when a managed subclass overrides ZipCode.
        /// </summary>
        static IntPtr n_GetZipCode (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer without taking over the caller's reference.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to Java. The JVM frees a native method's local
            // references when the call returns, so none is deleted here.
            return JNIEnv.NewString (__this.ZipCode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='getAge' and count(parameter)=0]"
        public virtual unsafe int Age {
            // The third Register argument names the handler above; this ties an override to the
            // Java method.
            [Register ("getAge", "()I", "GetGetAgeHandler")]
            get {
                // "()I" means no parameters and an int result.
                const string __id = "getAge.()I";
                try {
                    // For an instance of exactly this type the call uses Java virtual dispatch.
                    // For a managed subclass it calls this class's Java getAge directly, so
                    // base.Age inside an override doesn't loop back into the override.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='getZipCode' and count(parameter)=0]"
        public virtual unsafe string ZipCode {
            // Links ZipCode to GetGetZipCodeHandler, so a managed override can answer Java's
            // getZipCode.
            [Register ("getZipCode", "()Ljava/lang/String;", "GetGetZipCodeHandler")]
            get {
                // No parameters; the result is a java.lang.String.
                const string __id = "getZipCode.()Ljava/lang/String;";
                try {
                    // GetString copies the Java string into a .NET string and frees the local
                    // reference; a null result gives null.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='ageIsValid' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("ageIsValid", "(I)Z", "")]
        public static unsafe bool AgeIsValid (int p0)
        {
            // A static method: no instance or peer is needed. Java decides which ages are valid.
            const string __id = "ageIsValid.(I)Z";
            // A one-slot argument array on the stack, nothing to free.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int goes to Java as is, with no conversion.
            __args [0] = new JniArgumentValue (p0);
            // Java's boolean result comes back as a .NET bool.
            return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to getGender on an overriding subclass.
        /// </summary>
        static Delegate cb_getGender;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on GetGender.
        /// </summary>
        static Delegate GetGetGenderHandler ()
        {
            // Built on the first registration, then reused.
            if (cb_getGender == null)
                cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGender);
            // Returns the cached delegate.
            return cb_getGender;
        }

        /// <summary>
        /// Runs when Java calls getGender on an object whose managed peer overrides GetGender.
        /// </summary>
        static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
        {
            // The caller keeps ownership of native__this.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle turns the managed Gender result into a new local reference for
            // Java; a null result becomes a Java null.
            return JNIEnv.ToLocalJniHandle (__this.GetGender ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='getGender' and count(parameter)=0]"
        [Register ("getGender", "()Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;", "GetGetGenderHandler")]
        public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender GetGender ()
        {
            // The "$" in the signature is how JNI names the nested Gender class of
            // TorranorUserConfig.
            const string __id = "getGender.()Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;";
            try {
                // Wraps the enum value that Java returns; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for setAge; the _I suffix marks the int parameter.
        /// </summary>
        static Delegate cb_setAge_I;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on SetAge.
        /// </summary>
        static Delegate GetSetAge_IHandler ()
        {
            // The delegate type matches an int argument and a reference result.
            if (cb_setAge_I == null)
                cb_setAge_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAge_I);
            // Returns the cached delegate.
            return cb_setAge_I;
        }

        /// <summary>
        /// Java's int reaches the managed override unchanged.
        /// </summary>
        static IntPtr n_SetAge_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Looks up the managed peer without taking the caller's reference.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The override's returned object goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.SetAge (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='setAge' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setAge", "(I)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;", "GetSetAge_IHandler")]
        public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig SetAge (int p0)
        {
            // The signature takes an int and returns TorranorUserConfig, so calls can be chained.
            const string __id = "setAge.(I)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;";
            // Allocated on the stack before the call, outside the try, since it needs no cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Packs the int as the single JNI argument.
            __args [0] = new JniArgumentValue (p0);
            try {
                // Wraps whatever object Java returned. It is not guaranteed to be this same
                // managed instance.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for setGender; the long name spells out the Gender parameter type.
        /// </summary>
        static Delegate cb_setGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on SetGender.
        /// </summary>
        static Delegate GetSetGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_Handler ()
        {
            // Builds the delegate on first use.
            if (cb_setGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_ == null)
                cb_setGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_);
            // Returns the cached delegate.
            return cb_setGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_;
        }

        /// <summary>
        /// Runs when Java calls setGender on an object whose managed peer overrides SetGender.
        /// </summary>
        static IntPtr n_SetGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the managed peer for the Java this.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // native_p0 may be a Java null, so GetObject may yield null; this is why the type is
            // nullable. DoNotTransfer leaves the reference with the caller.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender? p0 = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Hands the override's result back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='com.belverix.torranor.sdk.external.TorranorUserConfig.Gender']]"
        [Register ("setGender", "(Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;", "GetSetGender_Lcom_belverix_torranor_sdk_external_TorranorUserConfig_Gender_Handler")]
        public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig SetGender (global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender? p0)
        {
            // The argument and the result are both reference types in the signature.
            const string __id = "setGender.(Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is passed as a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Virtual or direct dispatch follows the same rule as Age.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the object Java returns for chaining.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the p0 wrapper reachable until the Java call finishes, so collection
                // cannot free the handle stored in __args while Java still uses it.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for setZipCode with a String argument.
        /// </summary>
        static Delegate cb_setZipCode_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on SetZipCode.
        /// </summary>
        static Delegate GetSetZipCode_Ljava_lang_String_Handler ()
        {
            // Built lazily from n_SetZipCode_Ljava_lang_String_.
            if (cb_setZipCode_Ljava_lang_String_ == null)
                cb_setZipCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetZipCode_Ljava_lang_String_);
            // Returns the cached delegate.
            return cb_setZipCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setZipCode on an object whose managed peer overrides SetZipCode.
        /// </summary>
        static IntPtr n_SetZipCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the managed peer for native__this.
            global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig __this = global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string without taking the caller's reference;
            // a Java null gives null.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the override's result to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.SetZipCode (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig']/method[@name='setZipCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setZipCode", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;", "GetSetZipCode_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig SetZipCode (string? p0)
        {
            // One java.lang.String argument; the result is TorranorUserConfig.
            const string __id = "setZipCode.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;";
            // Creates a local reference for the argument, which the finally block releases.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the string reference as the only argument.
                __args [0] = new JniArgumentValue (native_p0);
                // Dispatched the same way as the other virtual calls in this class.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the object Java returned.
                return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when Java throws, so the argument's local reference is always
                // released.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Table for TorranorUserConfig. Every "name.signature" id in this class is resolved
        /// against it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorUserConfig", typeof (TorranorUserConfig));
        // Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig.Gender']"
        [global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorUserConfig$Gender", DoNotGenerateAcw=true)]
        public sealed partial class Gender : global::Java.Lang.Enum {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig.Gender']/field[@name='FEMALE']"
            [Register ("FEMALE")]
            public static global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender Female {
                // Reads the static FEMALE field of the nested Java enum on each call.
                get {
                    // The type part of the id uses "$", because Gender is nested.
                    const string __id = "FEMALE.Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Wraps the constant; ownership of the local reference passes to GetObject.
                    return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig.Gender']/field[@name='MALE']"
            [Register ("MALE")]
            public static global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender Male {
                // Reads MALE the same way FEMALE is read.
                get {
                    // The field name must match the Java constant exactly, including case.
                    const string __id = "MALE.Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // Returns the wrapper for the MALE constant.
                    return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Handle of the nested Java class, which is separate from TorranorUserConfig's handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns Gender's own table, not the outer class's table.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Same handle as class_ref for the nested class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reports the nested Gender type given to the table.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so Gender values come only from Java: the two getters, ValueOf and Values.
            /// </summary>
            internal Gender (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;", "")]
            public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender ValueOf (string p0)
            {
                // Takes a String and returns the nested Gender type.
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;";
                // A local reference for the name; the finally block releases it.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // A one-slot argument array on the stack.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // A static call; an unknown name makes Java's valueOf throw, and the finally
                    // block still runs.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    // Wraps the returned Gender constant.
                    return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the name's local reference whether or not the lookup succeeded.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorUserConfig.Gender']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;", "")]
            public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender[] Values ()
            {
                // No parameters; the result is an array of the nested Gender type.
                const string __id = "values.()[Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;";
                try {
                    // This is the same copy behaviour as TorranorMediationName.Values: each call
                    // returns a new managed array.
                    return (global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.External.TorranorUserConfig.Gender));
                } finally {
                }
            }

            /// <summary>
            /// The typeof here names the nested class. Using the outer type would register Gender's
            /// members against TorranorUserConfig.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorUserConfig$Gender", typeof (TorranorUserConfig.Gender));
        }
    }
}
