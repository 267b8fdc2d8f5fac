/*
 * Shows multiplayer chat in a scroll panel and lets the player resize it by dragging a handle. The
 * label text is reloaded from the chat manager at Initialize and on every received message. Each
 * Update keeps the panel scrolled to the bottom and follows one touch at a time. A press on the
 * handle stores that touch's id and position, each move adds the finger's offset to Size within
 * MinimumSize and a maximum worked out once from the screen, and release ends the drag.
 */
using Core;
using Core.Input;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;

namespace Craft
{
	public sealed class ChatContainerWidget : InGameCantainerWidget
	{
		public Vector2 MinimumSize { get; set; } = new Vector2(-1);
		public Vector2 MaxResizeMargin { get; set; } = new Vector2(50);

        private readonly RectangleWidget _sizableButton;
		private readonly ScrollPanelWidget _scrollPanel;
		private readonly ColorfulSmilesLabelWidget _chatLabel;

		/// <summary>
		/// A value of -1 marks "not set yet"; Update checks _maxSize.X against -1 to know when to
		/// compute the limit.
		/// </summary>
		private Vector2 _size = new Vector2(-1);
		private Vector2 _maxSize = new Vector2(-1);
		private Vector2 _lastTouchedPosition;
		/// <summary>
		/// Null means no drag is in progress, so only one finger can resize the panel at a time.
		/// </summary>
		private int? _lastTouchId;

		public ChatContainerWidget()
		{
			_scrollPanel = Children.Find<ScrollPanelWidget>(ChatContainer.ScrollPanel,true);
			_chatLabel = Children.Find<ColorfulSmilesLabelWidget>(ChatContainer.ChatLabel, true);
            _sizableButton = Children.Find<RectangleWidget>(ChatContainer.SizableButton, true);
		}

		public override Vector2 Size
		{
			get => _size;
			set
			{
				// Only the lower bound is kept here; the upper bound against _maxSize is applied
				// in Move before assigning.
				_size.X = MathUtils.Clamp(value.X, MinimumSize.X, float.PositiveInfinity);
				_size.Y = MathUtils.Clamp(value.Y, MinimumSize.Y, float.PositiveInfinity);
			}
		}

		public override void Initialize(ComponentPlayer componentPlayer, TemplatesDatabase.ValuesDictionary vdComponentGUI)
		{
			base.Initialize(componentPlayer, vdComponentGUI);
			// Visibility is set once from the world settings, so the chat stays hidden in
			// single-player worlds.
			IsVisible = GameInfo.WorldSettings.IsMultiplayer;
			SetMessage();
			// Each line the chat receives (or the player says) shows in the panel.
			Player.Project.SSRemoteServer.ChatManager.MessageReceived += (userId, forYou, message) => SetMessage();
		}

		public override void Update()
		{
			// Computed on the first Update only. For example, a 1280x720 screen with the default
			// 50 margin and no banner gives a limit of 1230x620, because Y also loses 50 more and
			// the banner indent.
			if (_maxSize.X <= -1f)
			    _maxSize = new Vector2(WidgetsManager.GetScreenSize.X - MaxResizeMargin.X, WidgetsManager.GetScreenSize.Y - MaxResizeMargin.Y - 50 - AdvertisingController.Instance.IndentBanner);

			_scrollPanel.ScrollToBottom();

			foreach (var touch in Input.TouchLocations)
			{
				// A new drag can start only when none is active, and presses that miss the handle
				// are skipped.
				if (!_lastTouchId.HasValue && touch.State == TouchLocationState.Pressed)
				{
					if(!_sizableButton.HitTestGlobal(touch.Position))
					    continue;

					Pressed(touch);
					// Returning after one handled touch means at most one press, move or release
					// is processed per frame.
					return;
				}

				if (_lastTouchId == touch.Id)
				{
					if (touch.State == TouchLocationState.Moved)
					{
						// Stops the same finger from also turning the camera while it drags the
						// handle.
						Player.ComponentInput.BlockCameraLook = true;
						Move(touch);
						return;
					}

					if (touch.State == TouchLocationState.Released)
					{
						Released(touch);
						return;
					}
				}
			}
		}

		public void SetMessage()
		{
			_chatLabel.Text = Player.Project.SSRemoteServer.ChatManager.GetMessages(100);
		}

		private void Pressed(TouchLocation touch)
		{
			_lastTouchId = touch.Id;
			_lastTouchedPosition = Player.GameWidget.ScreenToWidget(touch.Position);
		}

		private void Move(TouchLocation touch)
		{
			if (touch.Position == _lastTouchedPosition)
			    return;

			var pos = Player.GameWidget.ScreenToWidget(touch.Position);
			var delta = pos - _lastTouchedPosition;
			// Example: a size of 200x150 and a finger that moved 30 right and 20 down give
			// 230x170, which is then clamped to the limits.
			var newSize = Size + delta;
			newSize.X = MathUtils.Clamp(newSize.X, MinimumSize.X, _maxSize.X);
			newSize.Y = MathUtils.Clamp(newSize.Y, MinimumSize.Y, _maxSize.Y);
			Size = newSize;
			UpdateActive();
			// Storing the converted position makes the next delta count only the movement since
			// this frame.
			_lastTouchedPosition = pos;
		}

		private void Released(TouchLocation touch)
		{
			_lastTouchedPosition = Player.GameWidget.ScreenToWidget(touch.Position);
			_lastTouchId = null;
		}

		private void UpdateActive()
		{
			var size = Size;
			// The label stays active only while both sides exceed the minimum by more than 15.
			// With a minimum of 100x100, a size of 116x120 is active and 115x200 is not.
			_chatLabel.Active = size.X > MinimumSize.X + 15 && size.Y > MinimumSize.Y + 15;
		}
	}
}
