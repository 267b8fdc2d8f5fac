using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Timers;
using Core;
using Craft;
using TorvaLin.Test.Integration.Core;
using XCraft.Test.Integration.Framework.Exceptions;
using XCraft.Test.Integration.Framework.Transfers.Base;

namespace XCraft.Test.Integration.Framework.Fixtures
{
	/// <summary>
	/// A fixture whose cases run on the TScreen screen: before each case the transfers lead there
	/// from the screen shown. The cases run on a worker thread while the frames go on, so every
	/// wait polls the screens the frame loop switches.
	/// </summary>
	public abstract class ScreenFixture<TScreen> : FixtureTestBase, IScreenFixture where TScreen : Screen
	{
		protected const int DefaultSleepTick = 50;

		protected const int DefaultScreenTimeout = 10 * 1000;

		private ScreenTransferManager _transferManager;

		protected IScreenTransferManager TransferManager => _transferManager;

		protected override void OnSetUp()
		{
			_transferManager = new ScreenTransferManager(this);
		}

		protected override void OnTestCaseBefore()
		{
			_transferManager.RaiseTransferChanged(null);
			TransferManager.TransferAutomatic<TScreen>(this);
		}

		public bool ButtonClick(string buttonName, params object[] parameters)
		{
			return TransferManager.ButtonClick(buttonName, parameters);
		}

		/// <summary>
		/// Clicks a button of TFrom that leads to the toScreen screen; false when another screen
		/// (or none in time) is shown after it.
		/// </summary>
		protected bool ClickTransferButton<TFrom>(Type toScreen, string buttonName) where TFrom : Screen
		{
			TransferManager.TransferAutomatic<TFrom>(this);
			var transfer = TransferManager.CurrentScreen;
			if (!transfer.ButtonScreens.Any(e => e.Value.Contains(buttonName) && transfer.RegisteredScreens[e.Key] == toScreen))
			{
				throw new BadTransitionException(typeof(TFrom), toScreen);
			}

			try
			{
				TransferManager.ButtonClick(buttonName, transfer.GetButtonClickParameters(buttonName, this));
			}
			catch (TimeoutException)
			{
				return false;
			}

			return ScreensManager.CurrentScreen.GetType() == toScreen;
		}

		protected string GetClickTransferFailed(string buttonName)
		{
			return $"The `{buttonName}` button did not lead to its screen.";
		}

		public void SleepUntilScreen(Type type)
		{
			SleepUntill(() => ScreensManager.CurrentScreen?.GetType() == type, DefaultScreenTimeout, $"The `{type.Name}` screen was not shown.");
		}

		/// <summary>
		/// Comes after the click: a frame may have switched the screen before this call, so it
		/// waits for a screen of another type than the transfer's, not for a change from the one shown.
		/// </summary>
		public void SleepAnyScreen()
		{
			var screenType = _transferManager.CurrentScreen.ScreenType;
			SleepUntill(() => ScreensManager.CurrentScreen?.GetType() != screenType, DefaultScreenTimeout, "No other screen was shown.");
		}

		public void Sleep(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		public void SleepWithAction(int milliseconds, Action action, Action actionAfterSleep)
		{
			action?.Invoke();
			Sleep(milliseconds);
			actionAfterSleep?.Invoke();
		}

		public void SleepUntill(Func<bool> predicate, int maxSleepTime, string message)
		{
			var clock = Stopwatch.StartNew();
			while (!predicate())
			{
				if (clock.ElapsedMilliseconds > maxSleepTime)
				{
					throw new TimeoutException(message);
				}
				Sleep(DefaultSleepTick);
			}
		}

		public void SleepUntillWithPeriodicEvent(Func<bool> predicate, int maxSleepTime, ElapsedEventHandler elapsedEventHandler, int period, string message)
		{
			using (var timer = new System.Timers.Timer(period))
			{
				timer.Elapsed += elapsedEventHandler;
				timer.Start();
				SleepUntill(predicate, maxSleepTime, message);
			}
		}

		public void SleepUntilDialogShown(Type type)
		{
			SleepUntill(() => GetDialog(type) != null, DefaultScreenTimeout, $"The `{type.Name}` dialog was not shown.");
		}

		public void SleepUntilDialogHidden(Type type)
		{
			SleepUntill(() => GetDialog(type) == null, DefaultScreenTimeout, $"The `{type.Name}` dialog was not hidden.");
		}

		public Dialog GetDialog(Type type)
		{
			Dialog dialog = null;
			Dispatcher.Dispatch(() => dialog = DialogsManager.Dialogs.FirstOrDefault(type.IsInstanceOfType), true);
			return dialog;
		}

		public T GetDialog<T>() where T : Dialog
		{
			return (T)GetDialog(typeof(T));
		}

		public void HideAllDialogs()
		{
			Dispatcher.Dispatch(DialogsManager.HideAllDialogs, true);
		}
	}
}
