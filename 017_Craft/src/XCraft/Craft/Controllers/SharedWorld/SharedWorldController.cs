using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core;
using global::Craft;
using TemplatesDatabase;
using WELDAZO.TCraft;

namespace XCraft.Craft.Controllers.SharedWorld
{
    /// <summary>
    /// Brings shared worlds onto the device: the files of the world's folder on the file server
    /// (its Url) become a new world among the shared worlds, which is then played.
    /// </summary>
    public class SharedWorldController
    {
        private static readonly IXCraftLogger _logger = LoggerFactory.GetLogger("XCraft.Craft.Controllers.SharedWorld.SharedWorldController");

        public static SharedWorldController Instance { get; } = new SharedWorldController();

        /// <summary>
        /// Plays the newest copy on the device unless the server's version is newer; else downloads.
        /// </summary>
        public void DownloadWorldVersionCheck(GameData gameData, bool markDownloaded = false)
        {
            var worldInfo = WorldsManager.GetLastMatchedSharedWorldInfo(gameData);
            if (worldInfo != null && worldInfo.WorldSettings.WorldData.SharedInfo.ServerVersion >= gameData.WorldData.SharedInfo.ServerVersion)
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, worldInfo);
            else
                DownloadWorld(gameData, markDownloaded);
        }

        /// <summary>
        /// Downloads a new copy and plays it. markDownloaded counts the copy as the shared world's
        /// download (the Download tab's list), as the minigame copies are not.
        /// </summary>
        public async void DownloadWorld(GameData gameData, bool markDownloaded)
        {
            try
            {
                var files = await FileLoadController.GetInstance.DownloadFilesAsync(gameData.WorldData.SharedInfo.Url + '/', CancellationToken.None, null).ConfigureAwait(false);
                Dispatcher.Dispatch(() =>
                {
                    var worldInfo = SaveWorld(gameData, files, markDownloaded);
                    ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, worldInfo);
                });
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Downloading world error.");
                Dispatcher.Dispatch(() => TopMessageWidget.Show(null, LocalizationController.Instance().GetDescriptionUI(UIElement.NoInternetConnection), 2f));
            }
        }

        /// <summary>
        /// The world file's settings, with the shared world's id, version, sharing and multiplayer
        /// type, go over the files written into a new shared world's folder.
        /// </summary>
        private static WorldInfo SaveWorld(GameData gameData, System.Collections.Generic.Dictionary<string, byte[]> files, bool markDownloaded)
        {
            var settings = WorldsManager.GetWorldInfo(new MemoryStream(files["world"])).WorldSettings;
            var valuesDictionary = new ValuesDictionary();
            settings.Save(valuesDictionary);
            settings.FillSharedWorldDataFromWorldInXamarin(valuesDictionary, gameData.WorldData.SharedInfo.UniqeId);
            settings.WorldData.MultiplayerType = gameData.WorldData.MultiplayerType;
            settings.WorldData.SharedInfo.SharingType = gameData.WorldData.SharedInfo.SharingType;
            settings.WorldData.SharedInfo.ServerVersion = gameData.WorldData.SharedInfo.ServerVersion;
            settings.WorldData.SharedInfo.IsDownloaded = markDownloaded;
            gameData.WorldData.SharedInfo.IsDownloaded |= markDownloaded;

            var directoryName = WorldsManager.CreateWorld(settings, true).DirectoryName;
            // Only plain file names are written, so no file lands outside the world's folder.
            foreach (var file in files.Where(f => Path.GetFileName(f.Key) == f.Key))
            {
                using var stream = Storage.OpenFile(Storage.CombinePaths(directoryName, file.Key), OpenFileMode.Create);
                stream.Write(file.Value, 0, file.Value.Length);
            }
            WorldsManager.ChangeWorld(directoryName, settings);
            return WorldsManager.WorldInfos.First(w => w.DirectoryName == directoryName);
        }
    }
}
