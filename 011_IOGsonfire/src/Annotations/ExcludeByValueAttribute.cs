/*
 * Declares a managed attribute for a Java annotation; its settable Value holds a Java class object
 * bound to the annotation's value member.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Annotations {

	[global::Android.Runtime.AnnotationAttribute ("io.gsonfire.annotations.ExcludeByValue")]
	public partial class ExcludeByValueAttribute : global::System.Attribute {

		[global::Android.Runtime.Register ("value")]
		public	 global::Java.Lang.Class Value { get; set; }

		public ExcludeByValueAttribute ()
		{
		}
	}
}
