// Stand-in for Mono.Android: names the Java annotation a managed attribute binds to.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.All)]
	public partial class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName)
		{
		}
	}
}
