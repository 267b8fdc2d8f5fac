using Core;
using Craft;
using System;
using WELDAZO.CraftLib;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures.PlayerInGameToggles;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures.PlayerInGameToggles.Enums;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures
{
    /// <summary> Фикстура с игровым экраном. </summary>
    abstract class GameFixture : ScreenFixture<GameScreen>, IGameFixture
    {
        /// <summary> Класс управления игроком. </summary>
        protected ComponentPlayer Player;

        /// <summary> Будет ли удалён игровой мир после прохождения теста. </summary>
        protected virtual bool DeleteTestWorldAfterPlaying => true;

        /// <summary> Включен ли спавн мобов. </summary>
        protected virtual bool CreatureSpawnEnable => false;


        /// <summary> Событие вызывается <b>перед запуском</b> теста через IScreenFixture </summary>
        protected override void OnTestCaseBefore()
        {
            // Set before base.OnTestCaseBefore so the spawn setting is already in place when the
            // base setup runs.
            XSettings.CreatureSpawnEnable = CreatureSpawnEnable;
            base.OnTestCaseBefore();
            /* Код в данном блоке будет выполняться перед запуском</b> текущего теста вызванного через IScreenFixture.
               Здесь нельзя происвоить значения IScreenFixture! (нужно использовать OnSetUp). */
            Player = GameManager.Project.MainPlayer;
        }

        /// <summary>
        /// Событие вызывается <b>после выполнения</b> теста через IScreenFixture
        /// </summary>
        protected override void OnTestCaseAfter()
        {
            base.OnTestCaseAfter();
            // World info is read before the game screen is left, because its directory name is
            // still needed for the deletion below.
            var worldInfo = GameManager.WorldInfo;

            /* Код в данном блоке будет выполняться после запуска текущего теста вызванного через IScreenFixture,
                здесь нельзя происвоить значения IScreenFixture! (нужно использовать OnTearDown) */

            TransferManager.GoBackScreen();

            // Gives the screen transition a second before the world directory is deleted.
            Sleep(1000);

            if (DeleteTestWorldAfterPlaying)
            {
                WorldsManager.DeleteWorld(worldInfo.DirectoryName); // Удаляем мир в конце выполнения теста.
            }
        }

        /// <summary> Ожидание и открытие модального окна. </summary>
        /// <param name="gameWindowWidgetType"> Тип окна. </param>
        public GameWindowWidget SleepUntilGameWindowShown(GameWindowWidgetType gameWindowWidgetType)
        {
            // Waits up to 10 s (10 * 1000 ms). While no panel is open, ?. yields null, which never
            // equals the requested type, so the wait goes on.
            SleepUntill(() => Player.ComponentGui.ModalPanel?.WindowWidgetType == gameWindowWidgetType, 10 * 1000, "");
            return Player.ComponentGui.ModalPanel;
        }

        /// <summary> Синхронное закрытия модального окна. </summary>
        public void SleepUntilGameWindowHidden(bool forceClosing = false)
        {
            // Forced closing calls Leave on the panel directly. Otherwise a back request is raised
            // once per tick until the panel disappears.
            if (forceClosing)
            {
                if (Player.ComponentGui.ModalPanel != null)
                    Player.ComponentGui.ModalPanel.Leave();
                SleepUntill(() => Player.ComponentGui.ModalPanel == null, 10 * 1000, "");
            }
            else
            {
                int maxTickCount = 0;
                while (Player.ComponentGui.ModalPanel != null)
                {
                    // With post-increment, ten back requests are made (counter 0..9). If the panel
                    // is still open on the eleventh check, it throws, after roughly 10 *
                    // DefaultSleepTick.
                    if (maxTickCount++ == 10)
                        throw new TimeoutException("GameWindow was not closed.");
                    // The back request is a flag, so it is set again on every tick while the panel
                    // stays open.
                    Player.ComponentGui.ToggleInputBack = true;
                    Sleep(DefaultSleepTick);
                }
            }
        }
    }
}
