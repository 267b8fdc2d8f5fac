using System.Linq;
using System.Xml.Linq;
using Core;
using Core.Input;
using Core.Input.Touch;
using Craft;
using WELDAZO.TCraft;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 017's widgets: XML loading, layout, touches and the back key through the input devices,
    /// screens and dialogs. The widget tree is process-wide, so these share the host's collection.
    /// </summary>
    [Collection("AndroidHost")]
    public class WidgetsTests
    {
        /// <summary>
        /// A screen in the shared frame (top bar, back button) with the loading screen's content.
        /// </summary>
        class FramedScreen : Screen
        {
            public object[] Entered;
            public int Left;
            public int BackClicks;

            public FramedScreen() : base("Loading")
            {
            }

            public override string GetScreenName() => "Framed";

            public override void Enter(object[] parameters) => Entered = parameters;

            public override void Leave() => Left++;

            public override void Update()
            {
                base.Update();
                if (IsBackButtonClicked)
                    BackClicks++;
            }
        }

        class ProgressScreen : ProcesScreen
        {
            public override string GetScreenName() => "Progress";
        }

        static TouchLocation Touch(TouchLocationState state, Vector2 position) => new TouchLocation { Id = 7, State = state, Position = position };

        static void Frame(params TouchLocation[] touches)
        {
            foreach (TouchLocation touch in touches)
                TouchInput.HandleTouch(touch);
            WidgetsManager.Update();
        }

        static void Tap(Vector2 position)
        {
            Frame(Touch(TouchLocationState.Pressed, position));
            Frame(Touch(TouchLocationState.Released, position));
        }

        static Vector2 CenterOf(Widget widget) => widget.WidgetToScreen(widget.ActualSize / 2f);

        static FramedScreen ShowFramedScreen()
        {
            DialogsManager.HideAllDialogs();
            var screen = new FramedScreen();
            ScreensManager.SwitchScreen(screen);
            Frame();
            return screen;
        }

        [Fact]
        public void ScreenXmlLoadsIntoTheSharedFrameAndIsLaidOut()
        {
            FramedScreen screen = ShowFramedScreen();

            var progressBar = screen.Children.Find<PrimitiveProgressBarWidget>("ProgressBar");
            Assert.NotNull(screen.Children.Find<LabelWidget>("LoadingTextLabel"));
            Assert.NotNull(screen.TopBar.CoinsCountButton);
            Assert.Null(screen.Children.Find<LabelWidget>("NoSuchLabel", false));
            // The top bar is 60 high and as wide as the 1280x720 screen (its width is Infinity).
            Assert.Equal(new Vector2(1280f, 60f), screen.TopBar.ActualSize);
            // The centred stack holds the label (0 high, margin 10 above and below) over the
            // 400x12 bar: 32 high, so it starts at (720 - 32) / 2 = 344, and the bar 20 lower.
            Assert.Equal(new Vector2(400f, 12f), progressBar.ActualSize);
            Assert.Equal(new Vector2(440f, 364f), progressBar.WidgetToScreen(Vector2.Zero));
        }

        [Fact]
        public void TouchOnTheBackButtonClicksItInTheFrameItEnds()
        {
            FramedScreen screen = ShowFramedScreen();
            // The 70x40 back button sits at the top left, centred in the 60-high top bar.
            Vector2 backButton = new Vector2(35f, 30f);

            Frame(Touch(TouchLocationState.Pressed, backButton));
            Assert.Equal(0, screen.BackClicks);
            Frame(Touch(TouchLocationState.Released, backButton));
            Assert.Equal(1, screen.BackClicks);
            Frame();
            Assert.Equal(1, screen.BackClicks);

            // A touch that comes down elsewhere and ends on the button is no click.
            Frame(Touch(TouchLocationState.Pressed, new Vector2(600f, 400f)));
            Frame(Touch(TouchLocationState.Released, backButton));
            Assert.Equal(1, screen.BackClicks);
        }

        [Fact]
        public void BackKeyCountsForOneFrame()
        {
            FramedScreen screen = ShowFramedScreen();

            Keyboard.HandleBackKey();
            Frame();
            Frame();
            Assert.Equal(1, screen.BackClicks);
        }

        [Fact]
        public void SwitchScreenLeavesTheShownScreenAndEntersTheNewOne()
        {
            FramedScreen first = ShowFramedScreen();
            var second = new FramedScreen();

            ScreensManager.SwitchScreen(second, 3, "world");

            Assert.Equal(1, first.Left);
            Assert.Equal(new object[] { 3, "world" }, second.Entered);
            Assert.Same(first, ScreensManager.PreviousScreen);
            Assert.Same(second, ScreensManager.CurrentScreen);
            Assert.Contains(second, WidgetsManager.RootWidget.Children);
            Assert.DoesNotContain(first, WidgetsManager.RootWidget.Children);
            Assert.Throws<System.InvalidOperationException>(() => ScreensManager.SwitchScreen("NoSuchScreen"));
        }

        [Fact]
        public void MessageDialogTakesTheInputUntilAButtonClosesIt()
        {
            FramedScreen screen = ShowFramedScreen();
            MessageDialogButton? pressed = null;
            var dialog = new MessageDialog("Quit?", null, "Yes", "No", button => pressed = button);

            DialogsManager.ShowDialog(null, dialog);
            Frame();
            Assert.Same(screen, dialog.ParentWidget);
            Assert.True(DialogsManager.HasDialogs(screen, typeof(MessageDialog)));

            // The back key goes to the dialog (as its second button), not to the screen.
            Keyboard.HandleBackKey();
            Frame();
            Assert.Equal(0, screen.BackClicks);
            Assert.Equal(MessageDialogButton.Button2, pressed);
            Assert.Empty(DialogsManager.Dialogs);
            Assert.DoesNotContain(dialog, screen.Children);

            pressed = null;
            var second = new MessageDialog("Quit?", null, "Yes", "No", button => pressed = button);
            DialogsManager.ShowDialog(null, second);
            Frame();
            Tap(CenterOf(second.Children.Find<ButtonWidget>("MessageDialog.Button1")));
            Assert.Equal(MessageDialogButton.Button1, pressed);
            Assert.Empty(DialogsManager.Dialogs);
        }

        [Fact]
        public void ProcessScreenClosesDialogsAndShowsATipUntilItLeaves()
        {
            // The start makes the daily reward timer that the process screen stops.
            XCraft.Craft.Helpers.DailyRewardTimerManager.Initialize();
            ShowFramedScreen();
            DialogsManager.ShowDialog(null, new MessageDialog("Error saving world", null));
            var process = new ProgressScreen();

            ScreensManager.SwitchScreen(process);
            Frame();

            Assert.Empty(DialogsManager.Dialogs);
            var tip = process.Children.Find<LabelWidget>("HelpTextLabel");
            Assert.NotEqual(string.Empty, tip.Text);
            Assert.True(process.Children.Find<CanvasWidget>("HelpTextLabelContainer").IsVisible);
            Assert.False(process.Children.Find<CanvasWidget>("ProcessTextLabelContainer").IsVisible);
            Assert.Equal(LocalizationController.Instance().GetDescriptionUI(UIElement.CancelButton), process.Children.Find<ButtonWidget>("CancelButton").Text);

            ShowFramedScreen();
            Assert.Equal(string.Empty, tip.Text);
            Assert.False(process.Children.Find<PrimitiveProgressBarWidget>("ProcessProgressBar").IsVisible);
        }

        [Fact]
        public void OneButtonMessageShowsOk()
        {
            var dialog = new MessageDialog("Error saving world", null);

            var button1 = dialog.Children.Find<ButtonWidget>("MessageDialog.Button1");
            Assert.Equal(LocalizationController.Instance().GetDescriptionUI(UIElement.OkButton), button1.Text);
            Assert.False(dialog.Children.Find<ButtonWidget>("MessageDialog.Button2").IsVisible);
        }

        [Fact]
        public void LoadedTextsNamingAnElementAreLocalized()
        {
            var canvas = new CanvasWidget();
            WidgetsManager.LoadWidgetContents(canvas, canvas, XElement.Parse(
                "<CanvasWidget><LabelWidget Name='Title' Text='UIElement.OkButton' /><LabelWidget Name='Plain' Text='UIElement' /></CanvasWidget>"));

            canvas.InitializeLanguage();

            Assert.Equal(LocalizationController.Instance().GetDescriptionUI(UIElement.OkButton), canvas.Children.Find<LabelWidget>("Title").Text);
            Assert.Equal("UIElement", canvas.Children.Find<LabelWidget>("Plain").Text);
        }

        [Fact]
        public void TextBoxShowsItsPlaceholderAndMasksAPassword()
        {
            var box = new DefaultTextBoxWidget { DefaultUIElement = UIElement.Password, PasswordInputType = true };

            box.Text = "";
            Assert.True(box.IsDefaultText);
            Assert.Equal(LocalizationController.Instance().GetDescriptionUI(UIElement.Password), box.Text);

            box.Text = "abc";
            Assert.Equal("***", box.Children.Find<LabelWidget>("TextLabel").Text);
        }

        [Fact]
        public void MessageWidgetGrowsForLongMessagesAndHidesWhenEmpty()
        {
            var message = new MessageWidget();

            message.DisplayMessage("one\ntwo\nthree");
            Assert.True(message.IsVisible);
            Assert.Equal(66f, message.Size.Y);

            message.DisplayMessage("one");
            Assert.Equal(44f, message.Size.Y);

            message.DisplayMessage(null);
            Assert.False(message.IsVisible);
        }
    }
}
