using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Core;
using Craft;
using WELDAZO.TCraft;
using XCraft.Craft.Localization.UI;
using XCraft_App.Craft.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The game's language: chosen on the localization screen (the main menu top bar's language
    /// button) or taken from the device at the first start.
    /// </summary>
    [Collection("AndroidHost")]
    public class LocalizationTests
    {
        static string Text(string button) => ScreensManager.CurrentScreen.Children.Find<ButtonWidget>(button, true).Text;

        /// <summary>
        /// Back to English, as the other tests expect, with the screens made anew in it.
        /// </summary>
        static void BackToEnglish()
        {
            SettingsManager.LocalizationTypeWasChangedByPlayer = false;
            SettingsManager.LocalizationType = LocalizationType.English;
            ScreensManager.Initialize();
        }

        [Fact]
        public void ScriptChoosesRussianOnTheLanguageScreenAndTheMainMenuShowsItAndKeepsIt()
        {
            var screens = new List<string>();
            try
            {
                PlayTests.Run("language.txt", 150, () =>
                {
                    string name = ScreensManager.CurrentScreen.GetScreenName();
                    if (screens.LastOrDefault() != name)
                        screens.Add(name);
                });

                Assert.Equal(new[] { "Loading", "MainMenu", "Localization", "Loading", "MainMenu" }, screens);
                Assert.Equal(("Творчество", "Язык"), (Text("MainMenuScreen.CreativeModeButton"), Text("MainMenuTopBar.LocalizationButton")));
                XElement setting = XDocument.Load(Storage.GetSystemPath("data:/Settings.xml")).Root.Elements("Setting").Single(s => (string)s.Attribute("Name") == "LocalizationType");
                Assert.Equal("Russian", (string)setting.Attribute("Value"));
            }
            finally
            {
                BackToEnglish();
            }
        }

        [Fact]
        public void EnglishTextsOfTheSettingsTabsAndTheGameMenuAreThere()
        {
            var widgets = new SettingsScreen().AllChildren.Concat(new GameMenuDialog(null).AllChildren);

            Assert.DoesNotContain("Not localized", widgets.OfType<LabelWidget>().Select(label => label.Text));
        }

        [Fact]
        public void FirstStartOnAGermanDeviceReachesTheMainMenuInGerman()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // A first start: no language chosen, the controller made anew on a German device.
                SettingsManager.LocalizationTypeWasChangedByPlayer = false;
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                typeof(LocalizationController).GetField("m_localizationController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "60" }));

                Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
                Assert.Equal(LocalizationType.German, SettingsManager.LocalizationType);
                Assert.Equal("Kreativ", Text("MainMenuScreen.CreativeModeButton"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                BackToEnglish();
            }
        }

        [Fact]
        public void EveryLanguageCarriesTheWindowsHeadersAndTheChestWindowShowsItsOwn()
        {
            var asked = new[] { UIElement.FurnaceHeader, UIElement.ChestHeader, UIElement.Sign, UIElement.MinigameEnded, UIElement.CreateFurnitureBundleButton };
            foreach (LocalizationType language in LocalizationController.Instance().SupportedLocalization.Values)
            {
                List<UILocalizedItem> texts = JsonHelper.GetDataFromJsonFile<UILocalizedCollection>($"Localization/UI/{language}").Elements;
                Assert.All(asked, element => Assert.NotEmpty(texts.Single(t => t.Value == element).TextsByCloneId[CloneId.RealmCraft]));
            }

            string header = null;
            BlockFaultsTests.Play("hopper-world", "chest.txt", 420, frame => header ??= (GameManager.Project.MainPlayer.ComponentGui.ModalPanel as ChestWidget)?.Children.Find<LabelWidget>("ScreenTopBar.TitleLabel", true).Text, () => { });
            Assert.Equal("Chest", header);
        }
    }
}
