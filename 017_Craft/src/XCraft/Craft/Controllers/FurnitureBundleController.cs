/*
 * Manages furniture bundles kept as per-token folders under one bundle root: it builds them from
 * placed furniture designs, saves, lists and deletes them, uploads them through a REST client and
 * a file uploader, and downloads shared bundles into the player's furniture inventory. A lazily
 * created single instance scans the root on first access and fills an in-memory map from shared
 * unique id to bundle token. Download and delete keep that map current, and IsFurnitureDownloaded
 * reads it. An upload saves the bundle, requests an upload slot, sends every file in the bundle
 * folder and then a completion message, in that order. A download writes the received files under
 * a token read from the downloaded manifest, but only after checking that every target path stays
 * inside the root. MyFurnitureBundlesChanged is raised after adding, uploading or deleting a
 * bundle.
 */
using Craft;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Serialization;
using WELDAZO.TCraft.Serialization.Furniture;
using XCraft;
using Core;
using Core.Media;
using XCraft.Craft.Game.Subsystems.Furniture;
using XCraft.Craft.Items;

namespace XCraft.Craft.Controllers
{
    public class FurnitureBundleController
    {
        /// <summary>
        /// Lazy with its default mode runs the private constructor once, on the first read of
        /// Instance, even if several threads read it at the same time.
        /// </summary>
        private static readonly Lazy<FurnitureBundleController> _instance;
        private static IXCraftLogger _logger;

        private readonly IRestApiClient _restApiClient;
        private readonly FileLoadController _fileLoadController;
        /// <summary>
        /// Maps a shared bundle's unique id to its token. Blank ids are never stored, and a missing
        /// key reads as null, which IsFurnitureDownloaded treats as not downloaded.
        /// </summary>
        private readonly Dictionary<string, string> _downloadedFurnitureInfos = new Dictionary<string, string>();

        /// <summary>
        /// The constructor lists every bundle on disk, so the first read of Instance does disk work
        /// and may delete bundle folders that fail to load.
        /// </summary>
        private FurnitureBundleController()
        {
            _restApiClient = Controllers.RestApiClient.Instance;
            _fileLoadController = FileLoadController.GetInstance;

            InitDownloadedFurnitureInfos();
        }

        static FurnitureBundleController()
        {
            _instance = new Lazy<FurnitureBundleController>(() => new FurnitureBundleController());
            _logger = LoggerFactory.GetLogger("XCraft.Craft.Controllers.FurnitureBundleController");
        }

        public static FurnitureBundleController Instance => _instance.Value;

        public event Action MyFurnitureBundlesChanged;

        /// <summary>
        /// Bundles that throw while loading are skipped. LoadBundleByPath has already deleted their
        /// folders by then, so listing bundles also prunes broken ones.
        /// </summary>
        public IEnumerable<FurnitureBundle> GetFurnitureBundles()
        {
            var itemList = new List<FurnitureBundle>();

            var furnitureBundlePath = Storage.GetSystemPath(FurnitureBundleManifest.GetFurnitureBundlePath());

            if (Directory.Exists(furnitureBundlePath))
            {
                var directories = Directory.GetDirectories(furnitureBundlePath);

                foreach (var path in directories)
                {
                    FurnitureBundle fb;
                    try
                    {
                        fb = LoadBundleByPath(path);
                    }
                    catch
                    {
                        continue;
                    }

                    if (fb != null)
                        itemList.Add(fb);
                }
            }

            return itemList;
        }

        /// <summary>
        /// Records the unique id and local token of each bundle found on disk. Bundles with a blank
        /// unique id, such as ones not yet shared, are left out by AddToDownloadedFurnitureInfos.
        /// </summary>
        private void InitDownloadedFurnitureInfos()
        {
            var furnitures = GetFurnitureBundles();

            foreach (var f in furnitures)
            {
                AddToDownloadedFurnitureInfos(f.SharedInfo.UniqeId, f.LocalToken);
            }
        }

        private void AddToDownloadedFurnitureInfos(string uniqeId, string manifestToken)
        {
            if (string.IsNullOrWhiteSpace(uniqeId))
                return;

            // Removing the key first turns Add into an overwrite: a second call with the same id
            // replaces the token instead of throwing on a duplicate key.
            _downloadedFurnitureInfos.Remove(uniqeId);
            _downloadedFurnitureInfos.Add(uniqeId, manifestToken);
        }

        /// <summary>
        /// Returns true only when a non-empty token is mapped, so an unknown, null or blank id
        /// gives false.
        /// </summary>
        public bool IsFurnitureDownloaded(string uniqeId)
        {
            var manifestId = _downloadedFurnitureInfos.GetValueOrDefault(uniqeId);

            return !string.IsNullOrEmpty(manifestId);
        }

        public string FurnitureBundleToken(string uniqeId)
        {
            return _downloadedFurnitureInfos.GetValueOrDefault(uniqeId);
        }

        /// <summary>
        /// Returns null for a blank token or for a token whose folder resolves outside the bundle
        /// root, for example one containing "..". It throws if the folder exists but fails to load.
        /// </summary>
        public FurnitureBundle LoadBundle(string token)
        {
            if (string.IsNullOrWhiteSpace(token))
                return null;

            var path = FurnitureBundleManifest.GetFurnitureBundleSystemPath(token);

            if (!IsInsideFolder(Storage.GetSystemPath(FurnitureBundleManifest.GetFurnitureBundlePath()), path))
                return null;

            return LoadBundleByPath(path);
        }

        /// <summary>
        /// Compares full paths with a trailing separator appended to the folder. With a root of
        /// "C:\B", the path "C:\B2\x" does not match "C:\B\" while "C:\B\x" does. A path equal to
        /// the folder itself does not count as inside.
        /// </summary>
        private static bool IsInsideFolder(string folderSystemPath, string systemPath)
        {
            var folder = Path.GetFullPath(folderSystemPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

            return Path.GetFullPath(systemPath).StartsWith(folder, StringComparison.Ordinal);
        }

        /// <summary>
        /// Collects the terrain's furniture designs whose item matches one of the given items by
        /// both DecorId and ItemId. It stamps each design with the bundle name, renders a 128x128
        /// icon for each one and stores a PNG of all icons composed into one grid.
        /// </summary>
        public FurnitureBundle CreateFurnitureBundle(string name,
            IEnumerable<Item> items,
            SubsystemTerrain subsystemTerrain,
            ComponentPlayer componentPlayer)
        {
            //Собираем все блоки для текущего набора предметов
            var furnitureDesigns = subsystemTerrain.SubsystemFurnitureBlockBehavior.FurnitureDesigns
                .Where(s => s?.FurnitureInfo != null
                    && items.Any(x => x.DecorId == s.FurnitureItem?.DecorId
                        && x.ItemId == s.FurnitureItem?.ItemId));

            // A fresh GUID becomes the local token, which also names the bundle's folder once it
            // is saved. Version 1 and CanBeUploaded mark a new, unsent bundle.
            var fb = new FurnitureBundle()
            {
                LocalToken = Guid.NewGuid().ToString(),
                Author = componentPlayer.PlayerId,
                Name = name,
                BundleVersion = 1,
                SharedType = FurnitureSortType.MyUploads,
                CreationTime = DateTime.UtcNow.Ticks,
                Furniture = new List<FurnitureInfo>(),
                IconsBytes = new List<byte[]>(),
                CanBeUploaded = true
            };

            //Добавляем блоки в контейнер
            foreach (var furniture in furnitureDesigns)
            {
                // This assigns the bundle name on the design's own FurnitureInfo object, which is
                // the same object added to the bundle.
                furniture.FurnitureInfo.BundleName = name;
                fb.Furniture.Add(furniture.FurnitureInfo);

                //Создаем иконку для блока
                var iconBytes = furniture.CreateFurnitureIconFile(subsystemTerrain, componentPlayer, 128, 128);
                fb.IconsBytes.Add(iconBytes);
            }

            //Создаем композитную иконку
            var image = ComposeTextures(fb.IconsBytes);
            // The using disposes the composed image once its PNG bytes have been taken.
            using (image)
            {
                fb.ComposedImage = image.EncodeToPNG();
                return fb;
            }
        }

        /// <summary>
        /// Lays the icons out on a square transparent canvas, in a grid as close to square as
        /// possible, with a 2-pixel margin on the left and the grid centred vertically. It returns
        /// null when there are no icons.
        /// </summary>
        private Image ComposeTextures(List<byte[]> iconsBytes)
        {
            if (iconsBytes.Count == 0)
                return null;

            var iconCount = iconsBytes.Count;
            // For 5 icons: columns = ceil(sqrt 5) = 3 and rows = ceil(5 / 3) = 2. This makes rows
            // never exceed columns, so the grid is never taller than it is wide.
            var columns = (int)MathUtils.Ceiling(MathUtils.Sqrt(iconCount));
            var rows = (int)MathUtils.Ceiling((float)iconCount / columns);
            var iconIndex = 0;
            var images = new Image[columns * rows];

            //Массивы необходимо перевернуть
            for (var column = 0; column < columns; column++)
            {
                // Fills each column from the highest row index down. For 5 icons, icon 0 goes to
                // column 0 row 1, icon 1 to column 0 row 0, and so on, and column 2 row 0 stays
                // null.
                for (var row = rows - 1; row >= 0; row--)
                {
                    if (iconIndex >= iconCount)
                        break;

                    images[column * rows + row] = Image.LoadFromBytes(iconsBytes[iconIndex]);
                    iconIndex++;
                }
            }

            // Every cell is placed using the first icon's size, so icons are expected to share one
            // size.
            var imageSize = new Vector2i(images[0].Width, images[0].Height);

            var width = imageSize.X * columns + 4;
            var height = imageSize.Y * rows + 4;
            // The canvas is width by width. With 128-pixel icons in a 3x2 grid, width is 388 and
            // height is 260.
            var resultImage = new Image(width, width);

            var xOffSet = 2;
            // Centres the shorter grid vertically. In the 3x2 example the offset is (388 - 260) /
            // 2 + 2 = 66.
            var yOffSet = (width - height) / 2 + 2;

            for (var p = 0; p < resultImage.Pixels.Length; p++)
            {
                resultImage.Pixels[p] = Color.Transparent;
            }

            for (var column = 0; column < columns; column++)
            {
                for (var row = 0; row < rows; row++)
                {
                    // The using disposes each loaded icon once it has been copied. Null cells are
                    // skipped but still pass safely through the using.
                    using var image = images[column * rows + row];

                    if (image == null)
                        continue;

                    var curjOffSet = yOffSet + row * imageSize.Y;

                    for (int l = 0; l < image.Height; l++)
                    {
                        var ioffSet = xOffSet + column * imageSize.X;

                        for (int j = 0; j < image.Width; j++)
                        {
                            resultImage.SetPixel(ioffSet, curjOffSet, image.GetPixel(j, l));
                            ioffSet++;
                        }

                        curjOffSet++;
                    }
                }
            }

            return resultImage;
        }

        /// <summary>
        /// Runs on the thread pool. It saves before uploading so that the files sent match the
        /// current bundle, then clears CanBeUploaded and saves again only after the whole upload
        /// has succeeded.
        /// </summary>
        public Task UploadAsync(FurnitureBundle bundle)
        {
            return Task.Run(async () =>
             {
                 try
                 {
                     Save(bundle);

                     await UploadFurnitureAsync(bundle).ConfigureAwait(false);

                     bundle.CanBeUploaded = false;
                     Save(bundle);

                     // The change event is posted through Dispatcher.Dispatch rather than raised
                     // on the pool thread that Task.Run uses.
                     Dispatcher.Dispatch(() =>
                     {
                         MyFurnitureBundlesChanged?.Invoke();
                     });

                     FirebaseAnalyticsManager.Instance.GetEvent<FurnitureBundleUploadEvent>().SendEvent(bundle.Name, "", bundle.Furniture.Count, Analytics.FirebaseAnalytics.Events.Enums.OperationResultEnum.Complete);
                 }
                 catch (Exception e) 
                 {
                     // A failure at any step, including either save, is reported to analytics as
                     // Fail and then rethrown to the caller of the returned task.
                     FirebaseAnalyticsManager.Instance.GetEvent<FurnitureBundleUploadEvent>()
                        .SendEvent(bundle.Name,"", bundle.Furniture.Count, Analytics.FirebaseAnalytics.Events.Enums.OperationResultEnum.Fail);
                     throw e;
                 }
             });
        }

        /// <summary>
        /// Raises the change event synchronously on the calling thread without touching any files.
        /// </summary>
        public void RefreshCurrentTabCategory()
        {
            MyFurnitureBundlesChanged?.Invoke();
        }
        public void Add(FurnitureBundle bundle)
        {
            Save(bundle);
            MyFurnitureBundlesChanged?.Invoke();
        }

        /// <summary>
        /// Serializes into a buffer that starts at 1 MiB, then writes the result. The returned data
        /// object is disposed once it has been saved.
        /// </summary>
        public void Save(FurnitureBundle bundle)
        {
            var fileArray = new ByteArray(1024 * 1024);
            using var data = bundle.Serialize(fileArray);
            data.Save();
        }

        //Формирование контейнера и отправка DI
        private Task<UploadFurnitureInitializeViewModel> UploadFurnitureInitializeAsync(FurnitureBundle bundle)
        {
            // Adapts the callback-based REST call to a task. The failure callback completes the
            // task with a plain Exception that carries no details from the server.
            var result = new TaskCompletionSource<UploadFurnitureInitializeViewModel>();

            var uploadedFurnitureEditModel = new UploadFurnitureInitializeEditModel()
            {
                Name = bundle.Name,
                Size = 10,
                FurnitureCount = bundle.Manifest.Count
            };

            // The success response supplies the server URL, the folder name and the id that the
            // later upload steps need.
            _restApiClient.UploadFurnitureInitialize(
                uploadedFurnitureEditModel,
                (s, response) => result.SetResult(response),
                s => result.SetException(new Exception()));

            return result.Task;
        }

        private async Task UploadFurnitureAsync(FurnitureBundle bundle)
        {
            //Перегрузка DI и получение URI
            var response = await UploadFurnitureInitializeAsync(bundle).ConfigureAwait(false);

            // Uses the storage-relative bundle path, not the system path, because both the Storage
            // listing and CombinePaths work with storage paths.
            var furnitureBundlePath = FurnitureBundleManifest.GetFurnitureBundlePath(bundle.LocalToken);
            var fileNames = Storage.ListFileNames(furnitureBundlePath).ToArray();
            var serverUri = new Uri(response.ServerUrl);

            // Files are uploaded one after another, and the first failure stops the rest and the
            // completion message.
            foreach (var fileName in fileNames)
            {
                await _fileLoadController.UploadFileAsync(response.FolderName, Storage.CombinePaths(furnitureBundlePath, fileName), serverUri)
                    .ConfigureAwait(false);
            }

            // The completion message is sent only after every file has uploaded. It pairs the
            // upload id from the initialize response with the bundle's icon digest.
            await SendFinalMessageAsync(response.Id, bundle.IconDigest)
                .ConfigureAwait(false);
        }

        private Task<long> SendFinalMessageAsync(string id, string iconDigest)
        {
            var result = new TaskCompletionSource<long>();

            // The success callback's value becomes the task result. Any failure becomes a plain
            // Exception.
            _restApiClient.UploadFurnitureComplete(new UploadFurnitureCompleteEditModel
            {
                Id = id,
                IconDigest = iconDigest
            },
            s => result.SetResult(s),
            f => result.SetException(new Exception()));

            return result.Task;
        }


        /// <summary>
        /// Does nothing unless the token's folder exists and lies inside the bundle root. It raises
        /// the change event only when something was deleted.
        /// </summary>
        public void DeleteFurniture(string token)
        {
            var userFurniturePath = FurnitureBundleManifest.GetFurnitureBundleSystemPath(token);

            if (Directory.Exists(userFurniturePath)
                && IsInsideFolder(Storage.GetSystemPath(FurnitureBundleManifest.GetFurnitureBundlePath()), userFurniturePath))
            {
                // LoadBundle runs before the delete so the unique id can be read and removed from
                // the map. If the bundle fails to load, LoadBundleByPath removes the folder and
                // the exception escapes before the event is raised.
                var bundle = LoadBundle(token);

                if (!string.IsNullOrWhiteSpace(bundle?.SharedInfo?.UniqeId))
                {
                    _downloadedFurnitureInfos.Remove(bundle.SharedInfo.UniqeId);
                }

                Directory.Delete(userFurniturePath, true);

                MyFurnitureBundlesChanged?.Invoke();
            }
        }

        /// <summary>
        /// Replaces rather than duplicates: designs already added under any of the bundle's tokens
        /// are removed first, then every furniture entry is re-added as a design and the resulting
        /// items go into the inventory as one pack.
        /// </summary>
        private void AddFurniture(
            FurnitureBundle furnitureBundle,
            SubsystemFurnitureBlockBehavior furnitureSubsystem,
            ComponentFurnitureInventory furnitureInventory,
            List<int> furnitureInventorySlots)
        {
            if (furnitureBundle is null)
            {
                return;
            }

            foreach (var furnitureToken in furnitureBundle.Furniture.Select(s => s.BundleToken).Distinct())
            {
                furnitureSubsystem.RemoveFurnitures(furnitureToken, furnitureInventory);
            }

            var resultItems = new List<Item>();

            foreach (var furniture in furnitureBundle.Furniture)
            {
                furniture.ShowInBackpack = true;
                furniture.BundleName = furnitureBundle.Name;
                // AddDesign can return null. Such entries get no inventory item.
                var furnitureDesign = furnitureSubsystem.AddDesign(furniture);

                if (furnitureDesign != null)
                {
                    resultItems.Add(furnitureDesign.FurnitureItem);
                }
            }

            furnitureInventory.AddItemsPack(resultItems);

            // Records the inventory's highest hidden slot, if there is one, in the caller's list
            // after the pack has been added.
            var maxHiddenSlotValue = furnitureInventory.GetMaxHiddenSlot();

            if (maxHiddenSlotValue.HasValue)
            {
                furnitureInventorySlots.Add(maxHiddenSlotValue.Value);
            }
        }

        /// <summary>
        /// Only a like is sent. Passing false sends nothing, and both server callbacks are ignored.
        /// </summary>
        public void MarkReviewedAsync(FurnitureBundle furnitureBundle, bool like)
        {
            if (like)
                _restApiClient.FurnitureLiked(furnitureBundle.SharedInfo.UniqeId, s => { }, f => { });
        }

        public async Task AddFurnitureAsync(SharedFurnitureInfo sharedFurnitureInfo,
            SubsystemFurnitureBlockBehavior furnitureSubsystem,
            ComponentFurnitureInventory furnitureInventory,
            List<int> furnitureInventorySlots)
        {
            var furniture = await GetFurnitureBundle(sharedFurnitureInfo, true);

            AddFurniture(furniture, furnitureSubsystem, furnitureInventory, furnitureInventorySlots);
        }

        /// <summary>
        /// Tries three sources in order: the bundle already held in memory, then a local folder
        /// named by the shared token, and last a download. A blank or missing token makes
        /// LoadBundle return null, so the code falls through to the download.
        /// </summary>
        private async Task<FurnitureBundle> GetFurnitureBundle(SharedFurnitureInfo sharedFurnitureInfo, bool markDownloaded)
        {
            return sharedFurnitureInfo.FurnitureBundle ?? LoadBundle(sharedFurnitureInfo.Token) ??
                await DownloadFurnitureBundleAsync(sharedFurnitureInfo.Url, sharedFurnitureInfo.UniqeId, sharedFurnitureInfo.Name, sharedFurnitureInfo.FurnitureCount, markDownloaded);
        }

        /// <summary>
        /// Downloads all files of a shared bundle, checks their target paths and writes them under
        /// the manifest's token, replacing any older copy. With markDownloaded it also records the
        /// bundle as a shared download. Any exception is reported to analytics and rethrown.
        /// </summary>
        private async Task<FurnitureBundle> DownloadFurnitureBundleAsync(string url, string uniqeId, string name, int itemsCount, bool markDownloaded)
        {
            try
            {
                bool isReviewed = false;

                // A trailing slash is appended to the URL, and the progress reports are discarded.
                var files = await _fileLoadController.DownloadFilesAsync(
                    url + '/',
                    CancellationToken.None,
                    new Progress<(int, int)>(
                        s =>
                        { })).ConfigureAwait(false);

                // A download without a manifest.json entry throws here and is reported as a
                // failure.
                byte[] manifestBytes = files["manifest.json"];
                await using var manifestStream = new MemoryStream(manifestBytes);

                // The reader is allowed to detect a byte order mark, and falls back to UTF-8 when
                // there is none.
                using (var manifestStreamReader = new StreamReader(manifestStream, System.Text.Encoding.UTF8, true))
                {
                    var json = await manifestStreamReader.ReadToEndAsync().ConfigureAwait(false);

                    var manifest = JsonConvert.DeserializeObject<FurnitureBundleManifest>(json);
                    var token = manifest.Token;

                    if (string.IsNullOrWhiteSpace(token))
                        return null;

                    var path = FurnitureBundleManifest.GetFurnitureBundlePath(token);
                    var bundleSystemPath = Storage.GetSystemPath(path);

                    // Both checks run before anything is deleted or written. A manifest token that
                    // escapes the root, or a file name that escapes the bundle folder, returns
                    // null and leaves the disk untouched.
                    if (!IsInsideFolder(Storage.GetSystemPath(FurnitureBundleManifest.GetFurnitureBundlePath()), bundleSystemPath))
                        return null;

                    if (files.Keys.Any(file => !IsInsideFolder(bundleSystemPath, Storage.GetSystemPath(Storage.CombinePaths(path, file)))))
                        return null;

                    if (Storage.DirectoryExists(path))
                    {
                        // The reviewed flag is read from the old copy before its folder is
                        // deleted, so that replacing a bundle keeps it.
                        isReviewed = LoadBundle(token)?.SharedInfo?.IsReviewed == true;
                        Storage.DeleteDirectory(path, true);
                    }
                    Storage.CreateDirectory(path);

                    foreach (var file in files.Keys)
                    {
                        var filePath = Storage.CombinePaths(path, file);
                        await using var fileStream = Storage.OpenFile(filePath, OpenFileMode.CreateOrOpen);
                        await fileStream.WriteAsync(files[file], 0, files[file].Length).ConfigureAwait(false);
                        await fileStream.FlushAsync().ConfigureAwait(false);
                        fileStream.Close();
                    }

                    // The bundle is reloaded from the files just written, so later steps see
                    // exactly what is stored on disk.
                    var furniture = LoadBundle(token);

                    if (!markDownloaded)
                        return furniture;

                    UpdateDownloadedFurnitureBundle(furniture, token, uniqeId, isReviewed);

                    // This check runs before AddToDownloadedFurnitureInfos. Because of that, the
                    // server notification and the interstitial ad happen only when the unique id
                    // was not already in the map, for example on the first download of that bundle
                    // since startup.
                    if (!IsFurnitureDownloaded(furniture.SharedInfo.UniqeId))
                    {
                        _restApiClient.FurnitureDownloaded(furniture.SharedInfo.UniqeId, s => { }, f => { });

                        Dispatcher.Dispatch(AdvertisingController.Instance.ShowInterstitial);
                    }

                    AddToDownloadedFurnitureInfos(furniture.SharedInfo.UniqeId, furniture.SharedInfo.Token);

                    FirebaseAnalyticsManager.Instance.GetEvent<FurnitureBundleDownloadEvent>()
                        .SendEvent(name,uniqeId, itemsCount, Analytics.FirebaseAnalytics.Events.Enums.OperationResultEnum.Complete);

                    return furniture;
                }
            }
            catch (Exception e) 
            {
                FirebaseAnalyticsManager.Instance.GetEvent<FurnitureBundleDownloadEvent>()
                        .SendEvent(name, uniqeId, itemsCount, Analytics.FirebaseAnalytics.Events.Enums.OperationResultEnum.Fail);
                throw e;
            }
        }

        /// <summary>
        /// Marks the bundle as a shared download that needs a review and can't be uploaded. It sets
        /// a new creation time, then saves it so these flags are stored on disk.
        /// </summary>
        private void UpdateDownloadedFurnitureBundle(FurnitureBundle bundle, string token, string uniqeId, bool IsReviewed)
        {
            bundle.CreationTime = DateTime.UtcNow.Ticks;
            bundle.SharedInfo.IsDownloaded = true;
            bundle.SharedInfo.IsReviewed = IsReviewed;
            bundle.SharedInfo.NeedReview = true;
            bundle.SharedInfo.Token = token;
            bundle.SharedInfo.UniqeId = uniqeId;
            bundle.CanBeUploaded = false;
            Save(bundle);
        }

        /// <summary>
        /// Returns null for a null manifest, or when the serialized data can't be loaded for it.
        /// </summary>
        private FurnitureBundle LoadBundle(FurnitureBundleManifest manifest)
        {
            if (manifest == null)
                return null;

            using var data = FurnitureSerializeData.Load(manifest);

            return data?.Deserialize();
        }

        /// <summary>
        /// On any load failure the bundle's folder is deleted, a warning naming the manifest token
        /// (blank if the manifest itself failed) is logged, and an ApplicationException that wraps
        /// the cause is thrown.
        /// </summary>
        private FurnitureBundle LoadBundleByPath(string path)
        {
            FurnitureBundle furnitureBundle;
            FurnitureBundleManifest manifest = null;

            try
            {
                manifest = FurnitureBundleManifest.LoadByPath(path);
                furnitureBundle = LoadBundle(manifest);
            }
            catch (Exception ex)
            {
                Directory.Delete(path, true);
                var errorMessage = $"Failed to load furniture bundle. Furniture bundle with token: {manifest?.Token} was removed.";
                _logger.LogWarning(errorMessage);
                throw new ApplicationException(errorMessage, ex);
            }

            return furnitureBundle;
        }
    }
}
