using Android.Runtime;
using Java.Interop;


namespace Com.Jalralia.Commons.Utils.Json {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalralia.commons.utils.json']/interface[@name='Constructor']"
	[Register ("com/jalralia/commons/utils/json/Constructor", "", "Com.Jalralia.Commons.Utils.Json.IConstructorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IConstructor : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.commons.utils.json']/interface[@name='Constructor']/method[@name='construct' and count(parameter)=0]"
		[Register ("construct", "()Ljava/lang/Object;", "GetConstructHandler:Com.Jalralia.Commons.Utils.Json.IConstructorInvoker, Jalralia.SDK")]
		Java.Lang.Object? Construct ();

	}

}
