using System;
using System.Collections.Generic;
using System.Linq;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Controllers.SkinsManager;
using static XCraft.Craft.Widgets.Enums.UI.Screen;

namespace Craft
{
    /// <summary>
    /// The player's skins, opened from the game options: the skins shipped with the game, of both
    /// classes, the default ones free, then the shop's cheapest first. Back leads to the game options.
    /// </summary>
    public class SkinsSinglePlayerScreen : SkinsBaseScreen
    {
        protected readonly ButtonWidget ContinueButton;

        public SkinsSinglePlayerScreen()
        {
            ContinueButton = Children.Find<ButtonWidget>(SkinsScreen.ContinueButton, true);
            ContinueButton.IsVisible = false;
        }

        public static string ScreenName => "SkinsSinglePlayer";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        protected override List<ShopSkin> GetDefaultSkins()
        {
            return GetLocalSkins().Where(s => DefaultSkinsIndices.Contains(s.Key))
                .Select(s => new ShopSkin { Name = s.Value.Name, Gender = s.Value.Gender, SkinIndex = s.Key, Price = 0, IsPurchased = true })
                .ToList();
        }

        protected override IEnumerable<KeyValuePair<int, SkinsManager.SkinPackMapData>> GetLocalSkins()
        {
            return Enum.GetValues<PlayerClass>().SelectMany(c => SkinsManager.Instance.GetLocalSkinMaps(c));
        }

        protected override List<ShopSkin> GetSortedShopSkins(SkinsViewModel viewModel)
        {
            return viewModel.Skins.OrderBy(s => s.Price).ThenBy(s => s.SkinIndex).ToList();
        }

        protected override void ExitScreen()
        {
            ScreensManager.SwitchScreen(GameOptionsScreen.ScreenName);
        }

        /// <summary>
        /// The row of the skin comes to the top of the scroll.
        /// </summary>
        protected override void CalculateScrollPosition(int indexStartedSkin)
        {
            ScrollSkins.ScrollPosition = indexStartedSkin / SkinsGridPanel.ColumnsCount * (SkinContainerWidget.SizeButton.Y + 2f * SkinContainerWidget.MarginButton.Y);
        }
    }
}
