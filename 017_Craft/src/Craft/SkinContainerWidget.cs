using System.Xml.Linq;
using Core;
using TM.BalancerApi.Domain.Models;
using XCraft.Craft.Controllers.SkinsManager;
using XCraft.Craft.Extensions;
using UI = XCraft.Craft.Widgets.Enums.UI;

namespace Craft
{
    /// <summary>
    /// 设计用于显示皮肤内容的小部件。
    /// </summary>
    internal class SkinContainerWidget : CanvasWidget
    {
        #region [=====구성=====]
        /// <summary>
        /// 생성자.
        /// </summary>
        /// <param name="shopSkin">상점에 팔릴 스킨, 서버에서 보내주는 모델</param>
        private SkinContainerWidget(ShopSkin shopSkin)
        {
            // The children must be loaded from the layout before any of the Find calls below can
            // locate them.
            var skinContainerXml = ContentManager.Get<XElement>("Widgets/SkinContainerContents");
            WidgetsManager.LoadWidgetChildren(this, this, skinContainerXml);

            ShopSkin = shopSkin;
            SkinIndex = shopSkin.SkinIndex;
            // The server's gender value is cast straight to PlayerClass, so the two numberings
            // must match.
            PlayerClass = (PlayerClass)shopSkin.Gender;

            _skinButton = Children.Find<BevelledButtonWidget>(UI.Widget.SkinContainer.SkinButton, true);
            _lockRectangle = _skinButton.Children.Find<RectangleWidget>("BevelledButton.Image", true);
            _outerRectangle = _skinButton.Children.Find<BevelledRectangleWidget>("BevelledButton.Rectangle", true);
            _playerModel = _skinButton.Children.Find<PlayerModelWidget>(UI.Widget.SkinContainer.Model, true);
            // The model needs PlayerClass and SkinIndex, so it is set up only after both are
            // assigned.
            _playerModel.Initialize(PlayerClass, SkinIndex);

            _buyButton = Children.Find<BitmapButtonWidget>(UI.Widget.SkinContainer.BuyButton, true);
            // Price reads from ShopSkin, so ShopSkin must be assigned before this line.
            _buyButton.Text = Price.ToString();

            // A skin counts as available when it has been bought or when it is free (price 0).
            IsAvailable = SkinsManager.Instance.BoughtSkinsManager.IsSkinBought(PlayerClass, SkinIndex) || Price == 0;

            _buyButton.IsVisible = !IsAvailable;
            // The lock overlay is shown exactly when the buy button is.
            _lockRectangle.IsVisible = _buyButton.IsVisible;
        }

        /// <summary>
        /// 생성자. 버튼의 크기를 일괄적으로 조정하는 역할을 합니다.
        /// </summary>
        /// <param name="shopSkin">상점에 팔릴 스킨, 서버에서 보내주는 모델</param>
        public static SkinContainerWidget CreateWidget(ShopSkin shopSkin)
        {
            // The constructor is private, so this method is the only way to get a tile with the
            // shared size, margin and name.
            SkinContainerWidget widget = new SkinContainerWidget(shopSkin);
            
            widget.Size = SizeButton; // 버튼 전체 크기 결정
            widget.Margin = MarginButton; // 버튼 상하, 좌우 간격 결정
            widget.Name = WidgetsManager.UIName(UI.Screen.SkinsScreen.SkinContainer); // 인식될 이름
            return widget;
        }

        /// <summary>
        /// 리로드 버튼(위젯)을 반환합니다.
        /// </summary>
        public static BevelledButtonWidget CreateReloadButton()
        {
            // 리로드 버튼을 추가합니다.
            BevelledButtonWidget bevelledButtonWidgetSkinButton = new BevelledButtonWidget();
            // Uses the same size and margin as the skin tiles so the reload button lines up with
            // them.
            bevelledButtonWidgetSkinButton.Size = SizeButton; // 버튼 전체 크기 결정
            bevelledButtonWidgetSkinButton.Margin = MarginButton; // 버튼 상하, 좌우 간격 결정
            bevelledButtonWidgetSkinButton.NormalCenterColor = new Color(30, 60, 100, 180);
            bevelledButtonWidgetSkinButton.ClickedCenterColor = new Color(15, 40, 80, 180);
            bevelledButtonWidgetSkinButton.BevelSize = 4f;
            bevelledButtonWidgetSkinButton.BevelColor = new Color(1, 180, 235);
            bevelledButtonWidgetSkinButton.Subtexture = ContentManager.Get<Subtexture>("Textures/Atlas/ReloadIcon");
            bevelledButtonWidgetSkinButton.IconRectangle.IsVisible = true;
            bevelledButtonWidgetSkinButton.IconRectangle.Size = new Vector2(70f, 70f);
            return bevelledButtonWidgetSkinButton;
        }
        #endregion

        #region [=====멤버 변수=====]

        /// <summary>
        /// 이 스킨을 구매했는지, 보유 여부를 나타낸다.
        /// </summary>
        public bool IsAvailable { get; private set; }

        /// <summary>
        /// 서버에서 가져온 스킨 데이터, 가격, 스킨 인덱스, 성별 저장한다.
        /// </summary>
        public ShopSkin ShopSkin { get; private set; }

        /// <summary>
        /// 스킨 번호로, 직업의 스킨 종류 중 하나를 나타낸다.
        /// </summary>
        public int SkinIndex { get; private set; }

        /// <summary>
        /// 직업(성별)을 가져온다.
        /// </summary>
        public PlayerClass PlayerClass { get; private set; }

        /// <summary>
        /// 이 스킨의 가격을 나타낸다.
        /// </summary>
        public int Price => ShopSkin.Price;

        /// <summary>
        /// 잠금 사각형의 가시성을 나타낸다.
        /// </summary>
        public bool LockVisible { set => _lockRectangle.IsVisible = value; }

        /// <summary>
        /// 외부 사각형의 가시성을 나타낸다.
        /// </summary>
        public bool IsOuterRectangleWidgetVisible { set => _outerRectangle.IsVisible = value; }

        /// <summary>
        /// 스킨 버튼이 클릭되었음을 나타내는 클릭 여부를 가져온다.
        /// </summary>
        public bool SkinButtonClicked => _skinButton.IsClicked;

        /// <summary>
        /// 구매 버튼이 클릭되었음을 나타내는 클릭 여부를 가져온다.
        /// </summary>
        public bool BuyButtonClicked => _buyButton.IsClicked;
        #endregion

        #region [=====멤버 함수=====]

        /// <summary>
        /// 스킨을 언락하고, 활성화 상태로 만듭니다.
        /// </summary>
        public void UnlockSkin()
        {
            // 스킨 언락.
            IsAvailable = true;
            // Hides the buy button and the lock together, keeping them in step as the constructor
            // does.
            _buyButton.IsVisible = false;
            _lockRectangle.IsVisible = false;

            // 언락한 스킨을 선택한 것으로 만듭니다.
            SettingsManager.SkinIndex = SkinIndex;
            SettingsManager.PlayerClass = PlayerClass;
        }
        #endregion

        #region [=====위젯들=====]
        /// <summary>
        /// 스킨 버튼.
        /// </summary>
        private readonly BevelledButtonWidget _skinButton;

        /// <summary>
        /// 구매 버튼.
        /// </summary>
        private readonly BitmapButtonWidget _buyButton;

        /// <summary>
        /// 잠금을 표시하기 위한 영역.
        /// </summary>
        private readonly RectangleWidget _lockRectangle;

        private readonly PlayerModelWidget _playerModel;

        private readonly BevelledRectangleWidget _outerRectangle;
        #endregion

        #region [=====필드=====]
        /// <summary>
        /// 버튼의 전체 크기를 결정하기 위한 필드, 마진을 제외한 크기이다.
        /// </summary>
        public static readonly Vector2 SizeButton = new Vector2(120f, 200f);

        /// <summary>
        /// 내부 여백을 만들기 위한 필드.
        /// </summary>
        public static readonly Vector2 MarginButton = new Vector2(5f, 5f);
        #endregion
    }
}
