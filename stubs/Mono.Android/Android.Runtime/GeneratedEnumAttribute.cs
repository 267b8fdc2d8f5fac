// Stand-in for Mono.Android: marks a parameter or return bound from Java int constants to an enum.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute {
	}
}
