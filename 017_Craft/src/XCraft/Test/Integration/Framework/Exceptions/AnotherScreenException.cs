/*
 * Defines exceptions for screen checks in integration tests: the wrong screen being current, a
 * missing button, and a missing transfer to a named screen. The last two derive from the test
 * core's AssertionException, and the first from System.Exception.
 */
using System;
using TestCore = TorvaLin.Test.Integration.Core.Exception;

namespace XCraft.Test.Integration.Framework.Exceptions
{
	public sealed class AnotherScreenException : Exception
	{
		public AnotherScreenException(Type current) : base($"The current screen is not `{current.FullName}`'s screen.")
		{
		}
	}

	public sealed class NotFoundButtonException : TestCore.AssertionException
	{
		public NotFoundButtonException(string buttonName) : base($"Not found `{buttonName}` in the current screen.")
		{
		}
	}

	public sealed class NotFoundTransferException : TestCore.AssertionException
	{
		public NotFoundTransferException(string screenName) : base($"Can't find the `{screenName}` screen transfer.")
		{
		}
	}
}
