using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter;
using XCraft.Craft.Widgets.ScreenAndGameWindow.EntranceParameter.WorldsGridScreen;

namespace Craft
{
    /// <summary>
    /// The skins chosen before playing a shared world with others, opened with a
    /// NickNameEditScreenEP: Continue leads on to the nickname, back to the worlds grid's category.
    /// </summary>
    public class SkinsMultiPlayerScreen : SkinsSinglePlayerScreen
    {
        private NickNameEditScreenEP _nickNameEditScreenEP;

        public SkinsMultiPlayerScreen()
        {
            ContinueButton.IsVisible = true;
        }

        public new static string ScreenName => "SkinsMultiPlayer";

        public override string GetScreenName()
        {
            return ScreenName;
        }

        public override void Enter(object[] parameters)
        {
            _nickNameEditScreenEP = (NickNameEditScreenEP)parameters[0];
            base.Enter(parameters);
        }

        public override void Update()
        {
            base.Update();
            if (ContinueButton.IsClicked)
            {
                ScreensManager.SwitchScreen(NickNameEditScreen.ScreenName, _nickNameEditScreenEP);
            }
        }

        protected override void ExitScreen()
        {
            ScreensManager.SwitchScreen(WorldsGridScreen.ScreenName, new WorldsGridScreenEP
            {
                GameModeServerType = _nickNameEditScreenEP.GameModeServerType,
                Category = _nickNameEditScreenEP.Category
            });
        }
    }
}
