/*
 * Binds a generic Java interface with one method that maps a JsonElement to a Java Class.
 */
using Android.Runtime;
using Java.Interop;


using GoogleGson;

using Java.Lang;

namespace IO.Gsonfire
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire']/interface[@name='TypeSelector']"
	[Register ("io/gsonfire/TypeSelector", "", "IO.Gsonfire.ITypeSelectorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ITypeSelector : global::Android.Runtime.IJavaObject
	{

		// Takes a JsonElement and returns a java.lang.Class, as the JNI signature shows; the C#
		// side is non-generic, so nothing here checks the result against T.
		[global::Android.Runtime.RegisterAttribute ("getClassForElement", "(Lcom/google/gson/JsonElement;)Ljava/lang/Class;", "GetGetClassForElement_Lcom_google_gson_JsonElement_Handler:IO.Gsonfire.ITypeSelectorInvoker, gsonfirebinding")]
		global::Java.Lang.Class GetClassForElement (global::GoogleGson.JsonElement p0);

	}
}
