/*
 * Exposes a Java privacy state object as read-only C# properties: two nullable strings and seven
 * booleans, each backed by one Java getter. None of them has a setter, so values are only read
 * from the Java object. Each property read is a separate call into Java.
 */
using System;
using Android.Runtime;

namespace Com.Seltanor.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seltanor.sdk']/interface[@name='PrivacyState']"
	[Register ("com/seltanor/sdk/PrivacyState", "", "Com.Seltanor.Sdk.IPrivacyStateInvoker")]
	public interface IPrivacyState : IJavaObject
	{

		/// <summary>
		/// The getter name getIabConsentString becomes the property IabConsentString; the
		/// ()Ljava/lang/String; signature returns a Java string, which may arrive as null.
		/// </summary>
		string? IabConsentString {
			[Register ("getIabConsentString", "()Ljava/lang/String;", "GetGetIabConsentStringHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		/// <summary>
		/// JNI type Z maps to C# bool, so each is-prefixed Java getter surfaces as a non-nullable
		/// bool property.
		/// </summary>
		bool IsUserAgeRestricted {
			[Register ("isUserAgeRestricted", "()Z", "GetIsUserAgeRestrictedHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		bool IsUserCcpaProtected {
			[Register ("isUserCcpaProtected", "()Z", "GetIsUserCcpaProtectedHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		bool IsUserGdprProtected {
			[Register ("isUserGdprProtected", "()Z", "GetIsUserGdprProtectedHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		bool IsUserHasConsent {
			[Register ("isUserHasConsent", "()Z", "GetIsUserHasConsentHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		bool IsUserInCcpaScope {
			[Register ("isUserInCcpaScope", "()Z", "GetIsUserInCcpaScopeHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		bool IsUserInGdprScope {
			[Register ("isUserInGdprScope", "()Z", "GetIsUserInGdprScopeHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		/// <summary>
		/// IsUserProtected is its own Java call; the interface sets no rule tying it to the GDPR or
		/// CCPA flags, so any such relation comes from the implementing object.
		/// </summary>
		bool IsUserProtected {
			[Register ("isUserProtected", "()Z", "GetIsUserProtectedHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}

		string? USPrivacyString {
			[Register ("getUSPrivacyString", "()Ljava/lang/String;", "GetGetUSPrivacyStringHandler:Com.Seltanor.Sdk.IPrivacyStateInvoker, Galvono.Ads.Sdk.Core")] get;
		}
	}
}
