/*
 * Binds a Java consent listener interface so .NET code can receive its callbacks: a completion
 * with the Java nested Answer object, or an error with a ConsentException. Because it extends
 * IJavaObject and IJavaPeerable, an implementation must be a Java peer.
 */
namespace Com.Fenratia.Consent.Manager;

[global::Android.Runtime.Register ("com/fenratia/consent/manager/ConsentListener", "", "Com.Fenratia.Consent.Manager.IConsentListenerInvoker")]
public interface IConsentListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

	/// <summary>
	/// In the JNI signature, "ConsentManager$Answer" names the nested Java class that the binding
	/// exposes as ConsentManager.Answer.
	/// </summary>
	[global::Android.Runtime.Register ("onComplete", "(Lcom/fenratia/consent/manager/ConsentManager$Answer;)V", "GetOnComplete_Lcom_fenratia_consent_manager_ConsentManager_Answer_Handler:Com.Fenratia.Consent.Manager.IConsentListenerInvoker, Zenmedex.Fenratia")]
	void OnComplete (global::Com.Fenratia.Consent.Manager.ConsentManager.Answer p0);

	[global::Android.Runtime.Register ("onError", "(Lcom/fenratia/consent/manager/util/consent/ConsentException;)V", "GetOnError_Lcom_fenratia_consent_manager_util_consent_ConsentException_Handler:Com.Fenratia.Consent.Manager.IConsentListenerInvoker, Zenmedex.Fenratia")]
	void OnError (global::Com.Fenratia.Consent.Manager.Util.Consent.ConsentException p0);

}
