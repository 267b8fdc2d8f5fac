/*
 * Binds a Java function interface from F to T as a non-generic C# interface.
 */
using System;
using Android.Runtime;
using Java.Interop;


using Java.Lang;

namespace IO.Gsonfire.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire.util']/interface[@name='Mapper']"
	[Register ("io/gsonfire/util/Mapper", "", "IO.Gsonfire.Util.IMapperInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"F","T"})]
	public interface IMapper : global::Android.Runtime.IJavaObject
	{

		// F and T are erased, so both the argument and the result are Java.Lang.Object, and any
		// conversion to concrete types is left to callers.
		[global::Android.Runtime.RegisterAttribute ("map", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMap_Ljava_lang_Object_Handler:IO.Gsonfire.Util.IMapperInvoker, gsonfirebinding")]
		global::Java.Lang.Object Map (global::Java.Lang.Object p0);

	}
}
