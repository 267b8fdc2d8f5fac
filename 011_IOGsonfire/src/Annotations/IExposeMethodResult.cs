/*
 * Binds a Java annotation with two members, a conflict-resolution setting and a string value, to a
 * C# interface; Register maps each member to a Java method and an invoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;



using Java.Lang;

namespace IO.Gsonfire.Annotations
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire.annotations']/interface[@name='ExposeMethodResult']"
	[Register ("io/gsonfire/annotations/ExposeMethodResult", "", "IO.Gsonfire.Annotations.IExposeMethodResultInvoker")]
	public interface IExposeMethodResult : global::Java.Lang.Annotation.IAnnotation
	{

		/// <summary>
		/// The $ in the Java signature marks a nested Java type, which C# exposes under the
		/// flattened name ExposeMethodResultConflictResolutionStrategy.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("conflictResolution", "()Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;", "GetConflictResolutionHandler:IO.Gsonfire.Annotations.IExposeMethodResultInvoker, gsonfirebinding")]
		global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy ConflictResolution ();

		/// <summary>
		/// Maps to the Java method value(), which takes no arguments and returns java.lang.String,
		/// marshalled as a C# string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("value", "()Ljava/lang/String;", "GetValueHandler:IO.Gsonfire.Annotations.IExposeMethodResultInvoker, gsonfirebinding")]
		string Value ();

	}
}
