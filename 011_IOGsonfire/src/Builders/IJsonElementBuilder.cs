/*
 * Binds a generic Java builder interface, whose T must extend JsonElement, as a non-generic C#
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;



using GoogleGson;

using Java.Lang;

namespace IO.Gsonfire.Builders
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire.builders']/interface[@name='JsonElementBuilder']"
	[Register ("io/gsonfire/builders/JsonElementBuilder", "", "IO.Gsonfire.Builders.IJsonElementBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.gson.JsonElement"})]
	public interface IJsonElementBuilder : global::Android.Runtime.IJavaObject
	{

		// The JNI signature returns JsonElement, but because T is erased the C# method returns
		// Java.Lang.Object, so the result must be cast before it can be used as a JsonElement.
		[global::Android.Runtime.RegisterAttribute ("build", "()Lcom/google/gson/JsonElement;", "GetBuildHandler:IO.Gsonfire.Builders.IJsonElementBuilderInvoker, gsonfirebinding")]
		global::Java.Lang.Object Build ();

	}
}
