/*
 * Defines exceptions for screen transitions, built from member names. BadTransitionException needs
 * both members to be non-null. InfiniteTransitionException accepts a null source, which appears as
 * empty text, but still needs a target.
 */
using System;
using System.Reflection;
using TestCore = TorvaLin.Test.Integration.Core.Exception;

namespace XCraft.Test.Integration.Framework.Exceptions
{
	public sealed class BadTransitionException : Exception
	{
		public BadTransitionException(System.Reflection.MemberInfo from, System.Reflection.MemberInfo to) :
			base($"Bad transition from `{from.Name}` to `{to.Name}`")
		{
		}
	}

	internal class InfiniteTransitionException : TestCore.AssertionException
	{
		public InfiniteTransitionException(MemberInfo from, MemberInfo to) :
			base($"Infinite transition from `{from?.Name}` to `{to.Name}`")
		{
		}
	}
}
