/*
 * Tags a class with the Screen subtype it leads to. The constructor throws unless the given type
 * derives from Screen, and Screen itself fails that check.
 */
using System;
using Craft;

namespace XCraft.Test.Integration.Framework.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class TransferAttribute : Attribute
	{
		public Type ScreenType { get; }

		public TransferAttribute(Type screenType)
		{
			this.ScreenType = screenType;

			if (!screenType.IsSubclassOf(typeof(Screen)))
			{
				throw new Exception("The type must be is a Screen type in the TransferAttribute");
			}
		}
	}
}
