/*
 * Binds a Java annotation to a C# interface whose one member returns a Java Class.
 */
using Android.Runtime;
using Java.Interop;



using Java.Lang;

namespace IO.Gsonfire.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire.annotations']/interface[@name='ExcludeByValue']"
	[Register ("io/gsonfire/annotations/ExcludeByValue", "", "IO.Gsonfire.Annotations.IExcludeByValueInvoker")]
	public interface IExcludeByValue : global::Java.Lang.Annotation.IAnnotation
	{

		/// <summary>
		/// The JNI signature takes no arguments and returns java.lang.Class, and the handler named
		/// here lives on the invoker type in the gsonfirebinding assembly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "()Ljava/lang/Class;", "GetValueHandler:IO.Gsonfire.Annotations.IExcludeByValueInvoker, gsonfirebinding")]
		global::Java.Lang.Class Value ();

	}
}
