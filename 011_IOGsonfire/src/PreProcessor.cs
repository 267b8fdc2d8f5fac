/*
 * Binds a generic Java interface whose only method takes a Java Class, a JsonElement and a Gson
 * instance, and returns nothing.
 */
using Android.Runtime;
using Java.Interop;


using GoogleGson;

using Java.Lang;

namespace IO.Gsonfire
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire']/interface[@name='PreProcessor']"
	[Register ("io/gsonfire/PreProcessor", "", "IO.Gsonfire.IPreProcessorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPreProcessor : global::Android.Runtime.IJavaObject
	{

		// Unlike the post hooks, the first argument is a java.lang.Class rather than an object; p1
		// is the JSON tree and p2 the Gson instance.
		[global::Android.Runtime.RegisterAttribute ("preDeserialize", "(Ljava/lang/Class;Lcom/google/gson/JsonElement;Lcom/google/gson/Gson;)V", "GetPreDeserialize_Ljava_lang_Class_Lcom_google_gson_JsonElement_Lcom_google_gson_Gson_Handler:IO.Gsonfire.IPreProcessorInvoker, gsonfirebinding")]
		void PreDeserialize (global::Java.Lang.Class p0, global::GoogleGson.JsonElement p1, global::GoogleGson.Gson p2);

	}
}
