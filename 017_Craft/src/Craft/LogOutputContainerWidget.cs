/*
 * Keeps an in-game text log: LogGameInfo appends lines to a buffer shown in a scrolling label, and
 * the two buttons open the log in a dialog or clear it. Any open log dialog is refreshed with the
 * label text after each append or clear.
 */
using System.Linq;
using System.Text;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{
	class LogOutputContainerWidget : InGameCantainerWidget
	{
		private readonly ScrollPanelWidget _logOutputScrollPanel;
		private readonly LabelWidget _logOutputLabel;
		private readonly ButtonWidget _logOutputDialogButton;
		private readonly ButtonWidget _logOutputClearButton;
		private readonly StringBuilder _strinBuilder;

		public LogOutputContainerWidget()
		{
			_logOutputDialogButton = Children
				.Find<ButtonWidget>(LogOutputContainer.LogOutputDialogButton);
			_logOutputClearButton = Children
				.Find<ButtonWidget>(LogOutputContainer.LogOutputClearButton);
			_logOutputScrollPanel = Children
				.Find<ScrollPanelWidget>(LogOutputContainer.LogOutputScrollPanel);
			_logOutputLabel = Children
				.Find<LabelWidget>(LogOutputContainer.LogOutputLabel);

			_strinBuilder = new StringBuilder();
		}

		#region MODEL-CONTROLLER

		public override void Update()
		{
			if (_logOutputDialogButton.IsClicked)
			{
				// The dialog gets a copy of the current text; later changes reach it through
				// UpdateData.
				DialogsManager.ShowDialog(Player.GameWidget, new LogOutputDialog(_logOutputLabel.Text));
			}

			if (_logOutputClearButton.IsClicked)
			{
				ClearLogGameInfo();
			}
		}

		#endregion

		#region public METHODS

		public void LogGameInfo(string message)
		{
			// Messages logged while the container is hidden are dropped, not buffered.
			if (IsVisible)
			{
				_strinBuilder.Append(message);
				// Each message ends with a newline: logging "a" then "b" gives the text "a",
				// newline, "b", newline.
				_strinBuilder.Append("\n");

				_logOutputLabel.Text = _strinBuilder.ToString();

				var foundLogOutputWidget = DialogsManager.Dialogs.FirstOrDefault(d => d is LogOutputDialog) as LogOutputDialog;
				foundLogOutputWidget?.UpdateData(_logOutputLabel.Text);

				// Keeps the newest line in view after each append.
				_logOutputScrollPanel.ScrollToBottom();
			}
		}

		private void ClearLogGameInfo()
		{
			_strinBuilder.Clear();
			_logOutputLabel.Text = "";

			var foundLogOutputWidget = DialogsManager.Dialogs.FirstOrDefault(d => d is LogOutputDialog) as LogOutputDialog;
			foundLogOutputWidget?.UpdateData(_logOutputLabel.Text);
		}

		#endregion
	}
}
