/*
 * Declares a managed attribute for a Java annotation, with a string Value bound to the
 * annotation's value member.
 */
using System;
using Android.Runtime;

namespace IO.Gsonfire.Annotations {

	[global::Android.Runtime.AnnotationAttribute ("io.gsonfire.annotations.ExposeMethodResult")]
	public partial class ExposeMethodResultAttribute : global::System.Attribute {

		[global::Android.Runtime.Register ("value")]
		public	 string Value { get; set; }

		public ExposeMethodResultAttribute ()
		{
		}
	}
}
