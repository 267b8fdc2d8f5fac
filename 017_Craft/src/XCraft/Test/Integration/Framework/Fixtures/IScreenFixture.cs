/*
 * Test fixture contract for waiting on screens and dialogs: fixed sleeps, sleeps wrapped with
 * actions, predicate waits capped by a maximum time, and dialog lookup or dismissal.
 */
using Craft;
using System;
using System.Timers;

namespace XCraft.Test.Integration.Framework.Fixtures
{
	public interface IScreenFixture
	{
		#region Screen

		void SleepUntilScreen(Type type);
		void SleepAnyScreen();
		void Sleep(int milliseconds);
		void SleepWithAction(int milliseconds, Action action, Action actionAfterSleep);
		void SleepUntill(Func<bool> predicate, int maxSleepTime, string message);
		/// <summary>
		/// Like SleepUntill, but also takes a timer ElapsedEventHandler and a period for it.
		/// </summary>
		void SleepUntillWithPeriodicEvent(Func<bool> predicate, int maxSleepTime, ElapsedEventHandler elapsedEventHandler, int period, string message);

		#endregion Screen

		#region Dialog

		void SleepUntilDialogShown(Type type);
		void SleepUntilDialogHidden(Type type);
		Dialog GetDialog(Type type);
		/// <summary>
		/// Generic form of GetDialog, typed to a Dialog subclass.
		/// </summary>
		T GetDialog<T>() where T : Dialog;
		void HideAllDialogs();

		#endregion Dialog
	}
}
