/*
 * Runs the chat window that sits over the game. It shows recent messages, a grid of online players
 * that can be picked as a private recipient, and a row of emoji buttons. It subscribes to the chat
 * manager's player and message events while open, and HideDialog removes those subscriptions.
 * Update handles at most one click per frame, in a fixed priority order.
 */
using System;
using System.Linq;

using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.Network;

using Core;
using Core.Media;
using Craft;

namespace XCraft.Craft.Widgets.Dialogs.ChatDialogs
{
	public sealed class ChatDialog : Dialog
	{
		/// <summary>
		/// Used both as the text box limit and as the argument to GetMessages, and sent messages
		/// are cut to this length too.
		/// </summary>
		const int MaxLengthMessage = 100;

		ButtonWidget _closeButton;
		ButtonWidget _sendButton;

		GridPanelWidget _playersOnlineGrid;
		ColorfulSmilesLabelWidget _chatLabel;
		SmilesTextBox _messageTextBox;

		ComponentPlayer _componentPlayer;
		ScrollPanelWidget _chatScroll;

		BitmapButtonWidget _toggleEmojies;
		CanvasWidget _emojiCanvas;
		GridPanelWidget _emojiContainer;

		BevelledButtonWidget _selectedPlayerButton;

		bool _toggleEmojiesState;
		/// <summary>
		/// Set once the scroll panel has a real size, so that scrolling to the bottom after opening
		/// happens only one time.
		/// </summary>
		bool _isSetToBottomAfterOpen = false;

		public ChatDialog(ComponentPlayer componentPlayer):
			base("ChatDialog")
		{
			BGRectangle.IsVisible = false;

			_componentPlayer = componentPlayer;
            _closeButton = Children.Find<ButtonWidget>("CloseButton");
            _sendButton = Children.Find<ButtonWidget>("SendButton");

            _playersOnlineGrid = Children.Find<GridPanelWidget>("PlayersOnlineGrid");
            _chatLabel = Children.Find<ColorfulSmilesLabelWidget>("ChatLabel");

            _messageTextBox = Children.Find<SmilesTextBox>("MessageTextBoxButton");
            _chatScroll = Children.Find<ScrollPanelWidget>("ScrollPanel");

            _toggleEmojies = Children.Find<BitmapButtonWidget>("ToggleIconContainer");
            _emojiCanvas = Children.Find<CanvasWidget>("EmojiContainerControl");
            _emojiContainer = Children.Find<GridPanelWidget>("EmojiContainer");

            // One button is made per emoji frame, in a single grid row. The first frame's texture
            // also becomes the toggle button's icon. Names are padded to two digits, for example
            // EmojiIcon07, and Tag keeps the frame key that ClickEmojiContainer appends.
            foreach (var frame in EmojiManager.Frames)
            {
                Subtexture texture = new Subtexture(EmojiManager.EmojiTexture, frame.Value.TopLeft, frame.Value.BottomRight);

                if (_toggleEmojies.NormalSubtexture == null)
                {
                    _toggleEmojies.NormalSubtexture = texture;
                    _toggleEmojies.ClickedSubtexture = texture;
                }

                int count = _emojiContainer.Children.Count;

                var container = new BitmapButtonWidget()
                {
                    NormalSubtexture = texture,
                    ClickedSubtexture = texture,
                    Name = "EmojiIcon" + (count < 10 ? "0" + count : count.ToString()),
                    Size = new Vector2(35, 35),
                    Margin = new Vector2(5, 0),
                    ClickSoundName = string.Empty,
                    Tag = frame.Key
                };

                _emojiContainer.Children.Add(container);
                _emojiContainer.SetWidgetCell(container, new Vector2i(count, 0));
            }

            HideEmojiContainer();

            _messageTextBox.MaximumLength = MaxLengthMessage;

            // The message list is loaded now, and OnMessageReceived replaces it with a fresh copy
            // whenever a new message arrives.
            _chatLabel.Text = _componentPlayer.Project.SSRemoteServer.ChatManager.GetMessages(MaxLengthMessage);

            InitOnlinePlayers();
		}

		void HideEmojiContainer()
		{
			_emojiCanvas.IsVisible = false;
		}

		void ShowEmojiContainer()
		{
			_emojiCanvas.IsVisible = true;
		}

		void ClickEmojiContainer(Widget button)
		{
			char smile = (char)button.Tag;
			_messageTextBox.Text += smile.ToString();
		}

		void OnMessageReceived(long userId, bool forYou, string message)
		{
			_chatLabel.Text = _componentPlayer.Project.SSRemoteServer.ChatManager.GetMessages(MaxLengthMessage);
			_chatScroll.ScrollToBottom();
		}

		void UpdateOnlinePlayers()
		{
			// Tag holds whether a button is the selected recipient. Clicking the selected button
			// clears the selection, and clicking another one moves the selection to it, so there
			// is at most one recipient. IsChecked is cleared on every pass and set only on a newly
			// selected button.
			foreach (var button in _playersOnlineGrid.Children.ToArray().OfType<BevelledButtonWidget>())
			{
				button.IsChecked = false;

				if (button.IsClicked)
				{
					bool isSelected = (bool)button.Tag;

					if (isSelected)
					{
						button.Tag = false;
						_selectedPlayerButton = null;
					}
					else
					{
						if (_selectedPlayerButton != null)
						{
							_selectedPlayerButton.Tag = false;
						}

						button.Tag = true;
						_selectedPlayerButton = button;
						button.IsChecked = true;
					}

					SetupPrefix();
				}
			}
		}

		void SetupPrefix()
		{
			// The prefix is a magenta color symbol followed by the recipient's name, or empty when
			// no player is selected.
			if (_selectedPlayerButton == null)
			{
				_messageTextBox.Prefix = string.Empty;
				return;
			}

			var color = WorldPalette.GetSymbolColor(ColorId.Magenta);
			_messageTextBox.Prefix = $"{color}{_selectedPlayerButton.Text}";
		}

		void SendMessage()
		{
			string message = _messageTextBox.Text;

			// The empty check runs before Trim. After trimming, the text is cut to 100 characters,
			// and emoji are converted by ReplaceSmilesToUnity before sending.
			if (string.IsNullOrEmpty(message))
			{
				return;
			}

			message = message.Trim();

			if (message.Length > MaxLengthMessage)
			{
				message = message.Substring(0, MaxLengthMessage);
			}

			// -1 is sent as the id when there is no recipient. Otherwise the id is the long the
			// player button keeps in Data, and the message goes out as private.
			long nicknameId = -1;

			if (_selectedPlayerButton?.Data != null)
			{
				nicknameId = (long)_selectedPlayerButton.Data;
			}

			message = EmojiManager.ReplaceSmilesToUnity(message);

			_componentPlayer.Project.SSRemoteServer.MultiplayerManager.SendChatMessage(_selectedPlayerButton != null, nicknameId, message);

			SetupPrefix();
			_messageTextBox.Text = string.Empty;
		}

		public override void Update()
		{
			// ScrollToBottom is held off until layout gives the panel a non-zero width.
			if (!_isSetToBottomAfterOpen && _chatScroll.ActualSize.X != 0)
			{
				_chatScroll.ScrollToBottom();
				_isSetToBottomAfterOpen = true;
			}

			// Only the first matching branch runs in a frame. Player-grid clicks and base.Update
			// are handled only when no button above and no emoji was clicked.
			if (_closeButton.IsClicked || IsBackButtonClicked)
			{
				HideDialog();
			}
			else if (_sendButton.IsClicked)
			{
				SendMessage();
			}
			else if (_toggleEmojies.IsClicked)
			{
				if (_toggleEmojiesState)
				{
					_toggleEmojiesState = false;
					HideEmojiContainer();
				}
				else
				{
					_toggleEmojiesState = true;
					ShowEmojiContainer();
				}
			}
			else
			{
				var button = _emojiContainer.Children.OfType<BitmapButtonWidget>().FirstOrDefault(bitmap => bitmap.IsClicked);

				if (button != null)
				{
					ClickEmojiContainer(button);
				}
				else
				{
					UpdateOnlinePlayers();
					base.Update();
				}
			}
		}

		/// <summary>
		/// Unsubscribes all four chat manager handlers, so a hidden dialog no longer receives
		/// events.
		/// </summary>
		public void HideDialog()
		{
			DialogsManager.HideDialog(this);

			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerAdded -= AddPlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerRemoved -= RemovePlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerRenamed -= RenamePlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.MessageReceived -= OnMessageReceived;
		}

		void InitOnlinePlayers()
		{
			// With no chat manager, neither the player grid nor the event handlers are set up.
			if (_componentPlayer.Project.SSRemoteServer.ChatManager == null)
			{
				return;
			}

			InitPlayersOnlineGrid();

			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerAdded += AddPlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerRemoved += RemovePlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.PlayerRenamed += RenamePlayer;
			_componentPlayer.Project.SSRemoteServer.ChatManager.MessageReceived += OnMessageReceived;
		}

		void InitPlayersOnlineGrid()
		{
			ChatManager chatManager = _componentPlayer.Project.SSRemoteServer.ChatManager;

			_playersOnlineGrid.Children.Clear();

			int x = 0;
			int y = 0;

			// Fills the grid row by row. With 3 columns, five players land at (0,0), (1,0), (2,0),
			// (0,1) and (1,1).
			foreach (var pair in chatManager.Players)
			{
				InsertNewPlayer(pair.Key, pair.Value.NickName, x, y);
				x++;

				if (x >= _playersOnlineGrid.ColumnsCount)
				{
					x = 0;
					y++;
				}
			}
		}

		void InsertNewPlayer(long id, string name, int x, int y)
		{
			var button = new BevelledButtonWidget()
			{
				Size = new Vector2(140f, 24f),
				Text = name,
				Data = id,
				Margin = new Vector2(4f, 4f),
				NormalCenterColor = new Color(0, 100, 255),
				ClickedCenterColor = new Color(2, 241, 0),
				BevelColor = new Color(0, 190, 255),
				BevelSize = 1.5f,
				Tag = false
			};

			button.TextLabel.Font = ContentManager.Get<BitmapFont>("Fonts/Pericles12");
			button.TextLabel.FitFont = true;
			button.TextLabel.WordWrap = true;
			button.TextLabel.MaxLines = 2;

			// Adds a row when y reaches the current row count. This works because callers move to
			// a new row only one row at a time.
			if (_playersOnlineGrid.RowsCount <= y)
			{
				_playersOnlineGrid.RowsCount++;
			}

			_playersOnlineGrid.Children.Add(button);
			_playersOnlineGrid.SetWidgetCell(button, new Vector2i(x, y));
		}

		void AddPlayer(long id, SpectatorData data)
		{
			if (_playersOnlineGrid.Children.Count == 0)
			{
				InsertNewPlayer(id, data.NickName, 0, 0);
				return;
			}

			// A new player goes in the cell after the last child, wrapping to the next row at
			// ColumnsCount. With 3 columns, last (2,0) gives (0,1).
			Vector2i point = _playersOnlineGrid.GetWidgetCell(_playersOnlineGrid.Children.Last());

			if (point.X + 1 >= _playersOnlineGrid.ColumnsCount)
			{
				point.X = 0;
				point.Y++;
			}
			else
			{
				point.X++;
			}

			InsertNewPlayer(id, data.NickName, point.X, point.Y);
		}

		void RemovePlayer(long id)
		{
			// Removal rebuilds the whole grid from the manager's current player list, so the id
			// passed in is not used.
			InitPlayersOnlineGrid();
		}

		void RenamePlayer(long id, string nickname)
		{
			// LINQ First throws when no button holds this id.
			var player = _playersOnlineGrid.Children.OfType<BevelledButtonWidget>().First(e => (long)e.Data == id);
			player.Text = nickname;
		}
	}
}
