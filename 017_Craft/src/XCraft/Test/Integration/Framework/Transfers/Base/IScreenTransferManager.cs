using Craft;
using System;
using XCraft.Test.Integration.Framework.Fixtures;

namespace XCraft.Test.Integration.Framework.Transfers.Base
{
	public interface IScreenTransferManager
	{
		IScreenTransfer CurrentScreen { get; }

		/// <summary>
		/// GoToScreen and ButtonClick take the same params shape as IScreenTransfer.Click.
		/// </summary>
		bool GoToScreen(string screenName, params object[] parameters);

		bool GoBackScreen();

		bool ButtonClick(string buttonName, params object[] parameters);

		/// <summary>
		/// TScreen is limited to Screen subclasses, so dialogs and widgets cannot be targets.
		/// </summary>
		bool TransferAutomatic<TScreen>(IScreenFixture screenFixture) where TScreen : Screen;

		bool HasAnyRegisteredScreen();

		void ForceChangeScreen(string screenName);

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
