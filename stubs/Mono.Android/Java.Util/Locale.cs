// Stand-in for Mono.Android: java.util.Locale, the host's default locale taken from the current culture.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util {
	[Register ("java/util/Locale", DoNotGenerateAcw=true)]
	public sealed partial class Locale : Java.Lang.Object {
		Locale (string language)
		{
			Language = language;
		}

		// Android's Locale keeps the legacy ISO code of Indonesian ("in" for .NET's "id").
		public static Locale Default => new Locale (CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "id" ? "in" : CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

		public string Language { get; }
	}
}
