/*
 * Exposes a fixed set of string keys, covering age, location, education, income, interests,
 * language, log level and two ImIdType entries, as C# constants bound to static fields of one Java
 * class. Each Register attribute ties a constant to the Java field of the same name, and each
 * value equals that name. The second class maps onto the same Java class, so its old name still
 * refers to these keys, but any use of it fails to compile.
 */
namespace Com.Google.Ads.Mediation.Jalralia
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to generate a Java callable wrapper, since the
    /// Java class already exists in the bound library.
    /// </summary>
    [global::Android.Runtime.Register("com/google/ads/mediation/jalralia/JalraLiaNetworkKeys", DoNotGenerateAcw = true)]
    public abstract class JalraLiaNetworkKeys : global::Java.Lang.Object
    {
        /// <summary>
        /// C# const values are copied into calling code at compile time, so changing a value here
        /// only takes effect once callers are rebuilt.
        /// </summary>
        [global::Android.Runtime.Register("AGE")]
        public const string Age = (string)"AGE";

        [global::Android.Runtime.Register("AGE_GROUP")]
        public const string AgeGroup = (string)"AGE_GROUP";

        [global::Android.Runtime.Register("AREA_CODE")]
        public const string AreaCode = (string)"AREA_CODE";

        [global::Android.Runtime.Register("CITY")]
        public const string City = (string)"CITY";

        [global::Android.Runtime.Register("COUNTRY")]
        public const string Country = (string)"COUNTRY";

        [global::Android.Runtime.Register("EDUCATION")]
        public const string Education = (string)"EDUCATION";

        [global::Android.Runtime.Register("ETHNICITY")]
        public const string Ethnicity = (string)"ETHNICITY";

        [global::Android.Runtime.Register("HOUSEHOLD_INCOME")]
        public const string HouseholdIncome = (string)"HOUSEHOLD_INCOME";

        [global::Android.Runtime.Register("INCOME")]
        public const string Income = (string)"INCOME";

        [global::Android.Runtime.Register("INTERESTS")]
        public const string Interests = (string)"INTERESTS";

        [global::Android.Runtime.Register("ImIdType_LOGIN")]
        public const string ImIdTypeLOGIN = (string)"ImIdType_LOGIN";

        [global::Android.Runtime.Register("ImIdType_SESSION")]
        public const string ImIdTypeSESSION = (string)"ImIdType_SESSION";

        [global::Android.Runtime.Register("LANGUAGE")]
        public const string Language = (string)"LANGUAGE";

        [global::Android.Runtime.Register("LOGLEVEL")]
        public const string Loglevel = (string)"LOGLEVEL";

        [global::Android.Runtime.Register("NATIONALITY")]
        public const string Nationality = (string)"NATIONALITY";

        [global::Android.Runtime.Register("POSTAL_CODE")]
        public const string PostalCode = (string)"POSTAL_CODE";

        [global::Android.Runtime.Register("STATE")]
        public const string State = (string)"STATE";

        /// <summary>
        /// An abstract class with an internal constructor cannot be instantiated, and code outside
        /// this assembly cannot derive from it.
        /// </summary>
        internal JalraLiaNetworkKeys()
        {
        }
    }

    /// <summary>
    /// Registered to the same Java class as JalraLiaNetworkKeys, so both names resolve to one Java
    /// type.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ads/mediation/jalralia/JalraLiaNetworkKeys", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'JalraLiaNetworkKeys' type. This type will be removed in a future release.", true)]
    public abstract class JalraLiaNetworkKeysConsts : Com.Google.Ads.Mediation.Jalralia.JalraLiaNetworkKeys {
        /// <summary>
        /// A private constructor keeps anything from deriving from or instantiating this alias, so
        /// it exists only as a name.
        /// </summary>
        private JalraLiaNetworkKeysConsts() : base ()
        {}
    }
}
