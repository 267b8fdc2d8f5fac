/*
 * Base for screens and in-game windows that share one layout: a common XML shell with slots for a
 * top bar, a bottom bar, a back button and content. The XML-name constructor loads the shell and
 * looks up its named containers. It then inserts the derived class's top bar, loads the named XML
 * into the canvas from GetSourceCanvasWidget, and adds the optional bottom bar and the back
 * button. The top bar must exist before the back button, whose margin is computed from the bar's
 * height. Both constructors end with SetInitialState, and Update repeats the banner check and
 * copies bar visibility onto the bar containers.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Core;
using WELDAZO.TCraft;
using XCraft.Craft.Improvements;
using XCraft.Craft.Widgets;

namespace Craft
{
    public abstract class ScreenAndGameWindowBase : CanvasWidget
    {
        private SpriteCoinsWidget _spriteCoinsWidget;
        private readonly BottomBarWidget _bottomBar;
        private readonly CanvasWidget _containerToInsertTopBar;
        private readonly CanvasWidget _containerToInsertBottomBar;
        private readonly CanvasWidget _containerToInsertBackButton;
        /// <summary>
        /// Set once the banner spacing has been applied so ChangePositionForBanner does its work
        /// only once.
        /// </summary>
        private bool _isWidgetsMoved;

        /// <summary>
        /// Called from the base constructor before any derived constructor body runs, so an
        /// override cannot rely on fields that the body sets.
        /// </summary>
        protected abstract TopBarWidget GetTopBarWidget();

        /// <summary>
        /// May return null; then no bottom bar is inserted and Update hides its container.
        /// </summary>
        protected abstract BottomBarWidget GetBottomBarWidget();

        protected ButtonWidget BackButton;

        public ScreenAndGameWindowBase(string xmlName)
        {
            XElement widgetContents = ContentManager.Get<XElement>("Widgets/ScreenAndGameWindowBaseContents");
            WidgetsManager.LoadWidgetContents(this, this, widgetContents);

            _containerToInsertTopBar = Children.Find<CanvasWidget>("ContainerToInsertTopBar");
            _containerToInsertBottomBar = Children.Find<CanvasWidget>("ContainerToInsertBottomBar");
            _containerToInsertBackButton = Children.Find<CanvasWidget>("MainInnerContainer");
            BlackRectangle = Children.Find<RectangleWidget>("BlackRectangle");
            BGRectangle = Children.Find<RectangleWidget>("BGRectangle");
            BottomIndent = Children.Find<CanvasWidget>("BottomIndent");

            TopBar = CreateTopBarWidget();
            InsertContent(Children.Find<CanvasWidget>("ContainerToInsertContent"), GetSourceCanvasWidget(), xmlName);

            _bottomBar = CreateBottomBarWidget();
            BackButton = CreateBackButtonWidget();
            SetInitialState();
        }

        public ScreenAndGameWindowBase()
        {
            SetInitialState();
        }

        /// <summary>
        /// The null check covers instances from the parameterless constructor, which creates no
        /// back button.
        /// </summary>
        public virtual bool IsBackButtonClicked => (Input.Back || (BackButton?.IsClicked ?? false));

        public RectangleWidget BGRectangle { get; private set; }

        public RectangleWidget BlackRectangle { get; private set; }

        protected CanvasWidget BottomIndent { get; private set; }

        public TopBarWidget TopBar { get; private set; }

        /// <summary>
        /// Throws until AddSpriteCoinsWidget has been called, so a screen that reads SpriteCoins
        /// must call it first.
        /// </summary>
        protected SpriteCoinsWidget SpriteCoins
        {
            get
            {
                if (_spriteCoinsWidget == null)
                {
                    throw new NullReferenceException($"You did not initialize SpriteCoins in {this.ToString()}. Please call method ScreenAndGameWindowBase.AddSpriteCoinsWidget() in constructor");
                }
                return _spriteCoinsWidget;
            }

            set => _spriteCoinsWidget = value;
        }

        public override void Update()
        {
            ChangePositionForBanner();
            _containerToInsertTopBar.IsVisible = TopBar.IsVisible;
            _containerToInsertBottomBar.IsVisible = _bottomBar?.IsVisible ?? false;
        }

        public void SetInitialState()
        {
            InitializeLanguage();
            ChangePositionForBanner();
            FitAlignmentSpecialDevice();
        }

        protected virtual CanvasWidget GetSourceCanvasWidget()
        {
            return new CanvasWidget();
        }

        protected void SetBlackColor(int t)
        {
            // Black fill whose alpha channel is t.
            BlackRectangle.FillColor = new Color(0, 0, 0, t);
            BlackRectangle.FillColor = new Color(0, 0, 0, t);
        }

        /// <summary>
        /// For a screen with a player model: the depth is cleared before the screen's widgets draw.
        /// </summary>
        protected void AddClearWidget()
        {
            Children.Insert(0, new ClearWidget());
        }

        protected void AddSpriteCoinsWidget()
        {
            SpriteCoins = new SpriteCoinsWidget();
            Children.Add(SpriteCoins);
        }

        protected void InsertContent(CanvasWidget parent, CanvasWidget children, string nameSourceXML = null)
        {
            // With no XML name the canvas is added as given, without loading contents.
            if (!string.IsNullOrEmpty(nameSourceXML))
            {
                XElement widgetContents = ContentManager.Get<XElement>(nameSourceXML);
                WidgetsManager.LoadWidgetContents(children, children, widgetContents);
            }

            InsertContent(parent, children);
        }

        protected void InsertContent(CanvasWidget parent, CanvasWidget children)
        {
            parent.Children.Add(children);
        }

        private void ChangePositionForBanner()
        {
            // After the banner first appears, each canvas whose name contains "MoveToAdvertising"
            // is made visible with zero width and a height equal to the banner indent. The flag
            // then stops further passes, so a later banner change is not picked up.
            if (!_isWidgetsMoved && AdvertisingController.Instance.IsBannerAppeared)
            {
                var widgets = AllChildren.Where(item => !string.IsNullOrEmpty(item.Name) &&
                                                        item.Name.Contains("MoveToAdvertising")).OfType<CanvasWidget>();
                foreach (var widget in widgets)
                {
                    widget.IsVisible = true;
                    widget.Size = new Vector2(0, AdvertisingController.Instance.IndentBanner);
                }

                _isWidgetsMoved = true;
            }
        }

        private void FitAlignmentSpecialDevice()
        {
            // Side indents are widened only when the device model requires it; either indent
            // widget may be absent and is then skipped.
            if(!SpecialDeviceModel.IsMonobrowRequired)
            {
                return;
            }

            CanvasWidget leftIndentSpecialDevice = Children.Find<CanvasWidget>("LeftIndentSpecialDevice", false);
            if (leftIndentSpecialDevice != null)
            {
                leftIndentSpecialDevice.Size = new Vector2(35, leftIndentSpecialDevice.Size.Y);
            }

            CanvasWidget rightIndentSpecialDevice = Children.Find<CanvasWidget>("RightIndentSpecialDevice", false);
            if (rightIndentSpecialDevice != null)
            {
                rightIndentSpecialDevice.Size = new Vector2(35, rightIndentSpecialDevice.Size.Y);
            }
        }

        private TopBarWidget CreateTopBarWidget()
        {
            TopBarWidget topBarWidget = GetTopBarWidget();
            // The container takes the bar's size so the layout reserves room for it.
            _containerToInsertTopBar.Size = topBarWidget.Size;
            InsertContent(_containerToInsertTopBar, topBarWidget);
            return topBarWidget;
        }

        private BottomBarWidget CreateBottomBarWidget()
        {
            BottomBarWidget bottomBarWidget = GetBottomBarWidget();
            if (bottomBarWidget == null)
            {
                return null;
            }

            _containerToInsertBottomBar.Size = bottomBarWidget.Size;
            InsertContent(_containerToInsertBottomBar, bottomBarWidget);
            return bottomBarWidget;
        }

        private ButtonWidget CreateBackButtonWidget()
        {
            Vector2 size = new Vector2(70, 40);
            // Centers the 40-high button vertically within the top bar and adds the container's
            // top margin. Example: a bar 60 high with margin 10 gives (60 − 40) / 2 + 10 = 20.
            Vector2 margin = new Vector2(0, (TopBar.Size.Y - size.Y) / 2 + _containerToInsertTopBar.Margin.Y);
            var buttonWidget = new BitmapButtonWidget
            {
                Style = ContentManager.Get<XElement>("Widgets/Styles/BackButtonStyle"),
                Size = size,
                Margin = margin,
            };

            InsertContent(_containerToInsertBackButton, buttonWidget);
            return buttonWidget;
        }
    }
}
