/*
 * Integration test helper contract that carries the screen waits and the dialog waits and lookup
 * found on IScreenFixture, plus a notice that a transfer moved to a new type.
 */
using Craft;
using System;
using System.Timers;

namespace XCraft.Test.Integration.Framework.Transfers.Base
{
	public interface ITestHelper
	{
		#region Screen

		void SleepUntilScreen(Type type);
		void SleepAnyScreen();
		void Sleep(int milliseconds);
		void SleepWithAction(int milliseconds, Action action, Action actionAfterSleep);
		void SleepUntill(Func<bool> predicate, int maxSleepTime, string message);
		/// <summary>
		/// Like SleepUntill, with a timer ElapsedEventHandler and a period added.
		/// </summary>
		void SleepUntillWithPeriodicEvent(Func<bool> predicate, int maxSleepTime, ElapsedEventHandler elapsedEventHandler, int period, string message);

		#endregion Screen

		#region Dialog

		void SleepUntilDialogShown(Type type);
		void SleepUntilDialogHidden(Type type);
		Dialog GetDialog(Type type);

		#endregion Dialog

		void RaiseTransferChanged(Type newType);
	}
}
