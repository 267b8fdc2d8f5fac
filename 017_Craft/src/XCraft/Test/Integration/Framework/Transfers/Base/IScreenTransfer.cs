using System;
using System.Collections.Generic;
using XCraft.Test.Integration.Framework.Fixtures;
using Craft;


namespace XCraft.Test.Integration.Framework.Transfers.Base
{
	public interface IScreenTransfer
	{
		Dictionary<string, string[]> ButtonScreens { get; }
		string ScreenName { get; }
		string[] OtherButtons { get; }
		string BackButton { get; }
		Dictionary<string, Type> RegisteredScreens { get; }
		Type ScreenType { get; }
		string[] AllOfButtons { get; }

		/// <summary>
		/// A call with no extra arguments passes an empty parameters array, not null.
		/// </summary>
		bool Click(string buttonName, params object[] parameters);

		bool ClickBack();

		string ChooseTransferButton(string screenName);

		bool CheckCurrentPath(string currentPath, IScreenFixture screenFixture);

		/// <summary>
		/// The array returned here has the same shape as Click's params, so it can be passed
		/// straight to Click.
		/// </summary>
		object[] GetButtonClickParameters(string buttonName, IScreenFixture screenFixture);

		/// <summary>
		/// Get the Widget found with the reflection (enum)
		/// </summary>
		T GetWidget<T>(string name) where T : Widget;

		/// <summary>
		/// Get the Widget found with the reflection (enum)
		/// </summary>
		T GetWidget<T>(Enum enumUI) where T : Widget;
	}
}
