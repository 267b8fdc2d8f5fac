/*
 * Binds a generic Java callback interface with two hooks, named for the deserialize and serialize
 * directions. Each hook receives an object, a JSON tree and the Gson instance, and returns
 * nothing. T is erased, so the object arrives as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;


using GoogleGson;

namespace IO.Gsonfire
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire']/interface[@name='PostProcessor']"
	[Register ("io/gsonfire/PostProcessor", "", "IO.Gsonfire.IPostProcessorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPostProcessor : global::Android.Runtime.IJavaObject
	{

		// The arguments come in this order: the object (typed Java.Lang.Object because T is
		// erased), then the JsonElement, then the Gson instance.
		[global::Android.Runtime.RegisterAttribute ("postDeserialize", "(Ljava/lang/Object;Lcom/google/gson/JsonElement;Lcom/google/gson/Gson;)V", "GetPostDeserialize_Ljava_lang_Object_Lcom_google_gson_JsonElement_Lcom_google_gson_Gson_Handler:IO.Gsonfire.IPostProcessorInvoker, gsonfirebinding")]
		void PostDeserialize (Java.Lang.Object p0, global::GoogleGson.JsonElement p1, global::GoogleGson.Gson p2);

		// The order differs from PostDeserialize: the JsonElement comes first, then the object,
		// then Gson.
		[global::Android.Runtime.RegisterAttribute ("postSerialize", "(Lcom/google/gson/JsonElement;Ljava/lang/Object;Lcom/google/gson/Gson;)V", "GetPostSerialize_Lcom_google_gson_JsonElement_Ljava_lang_Object_Lcom_google_gson_Gson_Handler:IO.Gsonfire.IPostProcessorInvoker, gsonfirebinding")]
		void PostSerialize (global::GoogleGson.JsonElement p0, Java.Lang.Object p1, global::GoogleGson.Gson p2);

	}
}
