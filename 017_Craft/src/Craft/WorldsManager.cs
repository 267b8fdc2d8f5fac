/*
 * Keeps a static in-memory list of WorldInfo records for the world folders under the local and
 * shared roots, and creates, edits, backs up, repairs and deletes those folders on disk. Each
 * folder holds a "world" XML project whose Subsystems/Values node named GameInfo carries the
 * settings. GetWorldInfo turns a folder into a WorldInfo from that node and the folder's file
 * times and sizes; the create and change paths write the project, then read it back so the list
 * matches disk. Lookups in DeleteWorld and UpdateWorld throw for folders missing from the list, so
 * the actions from InitializeWorldsList must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Core;
using Random = Core.Random;
using TemplatesDatabase;
using TM;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Analytics;
using XCraft.Craft.Helpers;
using XmlUtilities;
using ZipArchive = System.IO.Compression.ZipArchive;

namespace Craft
{
	public static class WorldsManager
	{
		/// <summary>
		/// Passed with the world name to Helper.ValidateName in CreateWorld.
		/// </summary>
		public const int MAX_WORLD_NAME_LENGTH = 50;

		private static readonly string WorldsDirectoryName = "data:/worlds";

		private static readonly string SharedWorldsDirectoryName = "data:/sharedWorlds";

		/// <summary>
		/// Archive in each world folder whose entry "world" is a copy of the project file;
		/// MakeQuickWorldBackup writes it and GetProjectWithRepair restores from it.
		/// </summary>
		private const string ZipArchiveBackUpName = "world.bak";

		/// <summary>
		/// Shared by every method here. The actions from InitializeWorldsList add to it under a
		/// lock; create, update and delete change it directly.
		/// </summary>
		private static readonly List<WorldInfo> _worldInfos = new List<WorldInfo>();

	    private static readonly Core.IXCraftLogger _logger = Core.LoggerFactory.GetLogger("Craft.WorldsManager");

		public static ReadOnlyList<WorldInfo> WorldInfos => new ReadOnlyList<WorldInfo>(_worldInfos);

		/// <summary>
		/// Raised by DeleteWorld with the folder path, after the folder is gone from disk and from
		/// the list.
		/// </summary>
		public static event Action<string> WorldDeleted;

		public static void Initialize()
		{
			// Only the local root is created here; InitializeWorldsList skips either root that
			// does not exist.
			Storage.CreateDirectory(WorldsDirectoryName);
		}

		/// <summary>
		/// The work is deferred. The list is cleared on the first MoveNext, not when this is
		/// called, and each yielded action loads one folder. The caller must invoke every action
		/// for the list to fill. Local folders are yielded before shared ones.
		/// </summary>
		public static IEnumerable<Action> InitializeWorldsList()
		{
			_worldInfos.Clear();

			// Run through each first-level directories pulling the world data and add them to the list.
			foreach (var action in InitializeWorldsList(WorldsDirectoryName))
				yield return action;
			foreach (var action in InitializeWorldsList(SharedWorldsDirectoryName))
				yield return action;
		}

		private static IEnumerable<Action> InitializeWorldsList(string directoryName)
		{
			if (Storage.DirectoryExists(directoryName))
			{
				foreach (string item in Storage.ListDirectoryNames(directoryName))
				{
					// Each action captures its own folder name. Folders for which GetWorldInfo
					// returns null, meaning no files were found, are left out.
					yield return () =>
					{
						var worldInfo = GetWorldInfo(Storage.CombinePaths(directoryName, item));
						if (worldInfo != null)
							lock (_worldInfos) _worldInfos.Add(worldInfo);
					};
				}
			}
		}

		/// <summary>
		/// Does nothing if the folder is missing on disk. Throws if the folder exists but is not in
		/// the list. The steps run in this order: drop the entry, delete the contents, remove the
		/// emptied root, raise the event, then log analytics from the settings captured before
		/// deletion.
		/// </summary>
		public static void DeleteWorld(string directoryName)
		{
			if (Storage.DirectoryExists(directoryName))
			{
				WorldInfo worldInfo = _worldInfos.SingleOrDefault(w => w.DirectoryName == directoryName);
				if (worldInfo == null)
					throw new Exception($"World with directory name {directoryName} doesn't exsit");
				_worldInfos.Remove(worldInfo);
				// With no filter, every file is deleted, then every subdirectory. Directories come
				// deepest first, so each one is already empty when it is removed.
				DeleteWorldContents(directoryName, null);
				Storage.DeleteDirectory(directoryName, false);
				_logger.LogInformation("World {0} deleted", directoryName);
				if (WorldDeleted != null)
				{
					WorldDeleted(directoryName);
				}
				WorldSettings worldSettings = worldInfo.WorldSettings;
				AnalyticsManager.LogEvent("WorldDeleted", new AnalyticsParameter("GameMode", worldSettings.WorldData.GameType.ToString()), new AnalyticsParameter("WorldType", worldSettings.WorldData.WorldType.ToString()), new AnalyticsParameter("AlwaysDay", worldSettings.TimeOfDayMode.ToString()));
		        AnalyticsManager.LogDailyEvent("WorldDeleted", "WorldDeletedEventDate.txt", new AnalyticsParameter("GameMode", worldSettings.WorldData.GameType.ToString()), new AnalyticsParameter("WorldType", worldSettings.WorldData.WorldType.ToString()), new AnalyticsParameter("AlwaysDay", worldSettings.TimeOfDayMode.ToString()));
			}
		}

		/// <summary>
		/// The localized prompt has its "%" replaced by the world name. Only Button1, the Delete
		/// button passed first, deletes the world and then runs actionAfterDeleted; Cancel changes
		/// nothing.
		/// </summary>
		public static void DeleteWorldWithQuestion(string directoryName, string worldName, Action actionAfterDeleted)
		{
			var description = LocalizationController.Instance().GetDescriptionUI(UIElement.DeleteTextWorld, CloneId.Undefined, false, true, false)
				.Replace("%", worldName);
			MessageDialog dialog = null;
			dialog = new MessageDialog(description, null, LocalizationController.Instance().GetDescriptionUI(UIElement.DeleteButton, CloneId.Undefined, false, false, false),
				LocalizationController.Instance().GetDescriptionUI(UIElement.CancelButton, CloneId.Undefined, false, false, false), (button) =>
				{
					if (button == MessageDialogButton.Button1) // Yes
					{
						DeleteWorld(directoryName);
						actionAfterDeleted?.Invoke();
					}
				});
			DialogsManager.ShowDialog(null, dialog);
		}

		/// <summary>
		/// Returns the parsed project root in xElement. If the "world" file is missing, unreadable
		/// or not rooted at "Project", the "world" entry in world.bak is tested the same way; when
		/// valid, the archive is extracted into the folder and xElement holds the backup's root.
		/// Any failure is logged and rethrown as InvalidOperationException wrapping the cause,
		/// including a missing backup, and a missing entry, for which GetEntry returns null and
		/// Open throws.
		/// </summary>
		public static void GetProjectWithRepair(string directoryName, out XElement xElement)
		{
			try
			{
				string projectFileName = Storage.CombinePaths(directoryName, "world");
				if (!TestXmlFile(projectFileName, "Project", out xElement))
				{
					_logger.LogWarning(
						$"Project file at \"{projectFileName}\" is corrupt or nonexistent. Will try copying data from the backup file. If that fails, will try making a recovery project file.");
					string backupFile = Storage.CombinePaths(directoryName, ZipArchiveBackUpName);
					using (ZipArchive zipArchive = Storage.OpenArchiveFile(backupFile))
					{
						var entry = zipArchive.GetEntry("world");
						using (var stream = entry.Open())
						{
							if (TestXmlFileStream(stream, "Project", out xElement))
							{
								Storage.ExtractArchiveToDirectory(backupFile, directoryName);
							}
							else
							{
								throw new InvalidOperationException($"Backup file at \"{backupFile}\" does not hold a valid project.");
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				_logger.LogError(ex);
				throw new InvalidOperationException("The world files are corrupt and could not be repaired.", ex);
			}
		}

		/// <summary>
		/// Does nothing when there is no project file, so an existing backup is kept. The entry
		/// name "world" is the one GetProjectWithRepair looks up.
		/// </summary>
		public static void MakeQuickWorldBackup(string directoryName)
		{
			string projectFileName = Storage.CombinePaths(directoryName, "world");
			if (Storage.FileExists(projectFileName))
			{
				string archiveFileName = Storage.CombinePaths(directoryName, ZipArchiveBackUpName);
				Storage.ArchiveFile(projectFileName, archiveFileName, "world");
			}
		}

		/// <summary>
		/// Null input is ignored. Throws when no cached entry has the same DirectoryName, and
		/// SingleOrDefault also throws if two entries do. The replacement is appended to the end,
		/// so list order is not kept.
		/// </summary>
		public static void UpdateWorld(WorldInfo worldInfo)
		{
			if (worldInfo == null)
			{
				return;
			}
			WorldInfo storedWorldInfo = _worldInfos.SingleOrDefault(w => w != null && w.DirectoryName == worldInfo.DirectoryName);
			if (storedWorldInfo == null)
			{
				throw new Exception($"World with directory name {worldInfo.DirectoryName} doesn't exsit");
			}
			_worldInfos.Remove(storedWorldInfo);
			_worldInfos.Add(worldInfo);
		}

		/// <summary>
		/// Returns null when the folder yields no files at any depth, which includes listing
		/// errors, since those are logged and swallowed. Otherwise LastSaveTime is the newest UTC
		/// write time and Size is the sum of the file lengths. For example, files of 100 and 250
		/// bytes written at 10:00 and 10:05 give Size 350 and LastSaveTime 10:05. If the project is
		/// missing or fails to parse, the entry is still returned with the WorldSettings WorldInfo
		/// was built with.
		/// </summary>
		public static WorldInfo GetWorldInfo(string directoryName)
		{
			WorldInfo worldInfo = new WorldInfo
			{
				DirectoryName = directoryName,
				LastSaveTime = DateTime.MinValue
			};
			List<string> files = new List<string>();
			RecursiveEnumerateDirectory(directoryName, files, null, null);
			if (files.Count > 0)
			{
				foreach (string path in files)
				{
					var fileInfo = Storage.GetFileInfo(path);
					DateTime dateTime = fileInfo.LastWriteTimeUtc;
					if (dateTime > worldInfo.LastSaveTime)
					{
						worldInfo.LastSaveTime = dateTime;
					}
					// A file whose length can't be read is logged and skipped, so one bad file
					// doesn't stop the scan; its write time has already been counted.
					try
					{
						worldInfo.Size += fileInfo.Length;
					}
					catch (Exception e)
					{
						_logger.LogError(e, $"Error getting size of file \"{path}\".");
					}
				}
				string worldFilePath = Storage.CombinePaths(directoryName, "world");
				try
				{
					if (Storage.FileExists(worldFilePath))
					{
						using (Stream stream = Storage.OpenFile(worldFilePath, OpenFileMode.Read))
						{
							XElement projectNode = XmlUtilities.XmlUtils.LoadXmlFromStream(stream, null, true);
							XElement gameInfoNode = GetGameInfoNode(projectNode);
							// GameInfo values are applied to an empty dictionary, which
							// WorldSettings.Load then reads.
							var valuesDictionary = new TemplatesDatabase.ValuesDictionary();
							valuesDictionary.ApplyOverrides(gameInfoNode);
							worldInfo.WorldSettings.Load(valuesDictionary);
							return worldInfo;
						}
					}
					return worldInfo;
				}
				catch (Exception ex)
				{
					_logger.LogError(ex, $"Error getting data from project file \"{worldFilePath}\".");
					return worldInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// Reads settings from a project held in a stream, with no DirectoryName or Size and with
		/// LastSaveTime left at MinValue. The finally restores the stream position even after a
		/// parse error, so the caller can read the same data again. Errors are logged and a default
		/// entry is returned, never null.
		/// </summary>
		public static WorldInfo GetWorldInfo(Stream stream)
		{
			long position = stream.Position;
			WorldInfo worldInfo = new WorldInfo
			{
				LastSaveTime = DateTime.MinValue
			};
			try
			{
				XElement projectNode = XmlUtilities.XmlUtils.LoadXmlFromStream(stream, null, true);
				XElement gameInfoNode = GetGameInfoNode(projectNode);
				var valuesDictionary = new TemplatesDatabase.ValuesDictionary();
				valuesDictionary.ApplyOverrides(gameInfoNode);
				worldInfo.WorldSettings.Load(valuesDictionary);
				return worldInfo;
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error getting data from project stream.");
				return worldInfo;
			}
			finally
			{
				stream.Position = position;
			}
		}

		/// <summary>
		/// The folder is chosen and created before the project is written. The project is a
		/// "Project" root with the template's Guid and the name "GameProject". Under Subsystems sit
		/// two Values nodes: GameInfo, with the saved settings plus the folder path, and Players,
		/// with an empty Players dictionary. The world is then read back so the cached entry gets
		/// its size and save time from the written file.
		/// </summary>
		public static WorldInfo CreateWorld(WorldSettings worldSettings, bool isShared = false)
		{
			if (!Helper.ValidateName(worldSettings.WorldData.WorldName, MAX_WORLD_NAME_LENGTH))
				throw new InvalidOperationException("World name \"" + worldSettings.WorldData.WorldName + "\" is invalid.");
			string availableWorldDirectoryName = GetUnusedWorldDirectoryName(isShared);
			Storage.CreateDirectory(availableWorldDirectoryName);
			var gameDictionary = new TemplatesDatabase.ValuesDictionary();
			worldSettings.Save(gameDictionary);
			// Written after worldSettings.Save, so the project records its own folder path.
			gameDictionary.SetValue("WorldDirectoryName", availableWorldDirectoryName);
			var playersDictionary = new TemplatesDatabase.ValuesDictionary();
			playersDictionary.SetValue("Players", new TemplatesDatabase.ValuesDictionary());
			TemplatesDatabase.DatabaseObject templateDatabaseObject = DatabaseManager.GameDatabase.Database.FindDatabaseObject("GameProject", DatabaseManager.GameDatabase.ProjectTemplateType, true);
			XElement projectNode = new XElement("Project");
			XmlUtilities.XmlUtils.SetAttributeValue(projectNode, "Guid", templateDatabaseObject.Guid);
			XmlUtilities.XmlUtils.SetAttributeValue(projectNode, "Name", "GameProject");
			XElement subsystemsNode = new XElement("Subsystems");
			projectNode.Add(subsystemsNode);
			XElement values1Node = new XElement("Values");
			XmlUtilities.XmlUtils.SetAttributeValue(values1Node, "Name", "GameInfo");
			gameDictionary.Save(values1Node);
			subsystemsNode.Add(values1Node);
			XElement values2Node = new XElement("Values");
			XmlUtilities.XmlUtils.SetAttributeValue(values2Node, "Name", "Players");
			playersDictionary.Save(values2Node);
			subsystemsNode.Add(values2Node);
			using (Stream stream = Storage.OpenFile(Storage.CombinePaths(availableWorldDirectoryName, "world"), OpenFileMode.Create))
			{
				XmlUtilities.XmlUtils.SaveXmlToStream(projectNode, stream, null, true);
			}
			WorldInfo worldInfo = GetWorldInfo(availableWorldDirectoryName);
			_worldInfos.Add(worldInfo);
			return worldInfo;
		}

		/// <summary>
		/// Builds the same project in a MemoryStream instead of a folder: there is no name check,
		/// and WorldDirectoryName is fixed to "Test". The entry has no DirectoryName but is still
		/// added to the list.
		/// </summary>
		public static WorldInfo CreateWorld(WorldSettings worldSettings, out Stream stream)
		{
			var gameDictionary = new TemplatesDatabase.ValuesDictionary();
			worldSettings.Save(gameDictionary);
			gameDictionary.SetValue("WorldDirectoryName", "Test");
			var playersDictionary = new TemplatesDatabase.ValuesDictionary();
			playersDictionary.SetValue("Players", new TemplatesDatabase.ValuesDictionary());
			DatabaseObject templateDatabaseObject = DatabaseManager.GameDatabase.Database.FindDatabaseObject("GameProject", DatabaseManager.GameDatabase.ProjectTemplateType, true);
			XElement projectNode = new XElement("Project");
			XmlUtilities.XmlUtils.SetAttributeValue(projectNode, "Guid", templateDatabaseObject.Guid);
			XmlUtilities.XmlUtils.SetAttributeValue(projectNode, "Name", "GameProject");
			XElement subsystemsNode = new XElement("Subsystems");
			projectNode.Add(subsystemsNode);
			XElement values1Node = new XElement("Values");
			XmlUtilities.XmlUtils.SetAttributeValue(values1Node, "Name", "GameInfo");
			gameDictionary.Save(values1Node);
			subsystemsNode.Add(values1Node);
			XElement values2Node = new XElement("Values");
			XmlUtilities.XmlUtils.SetAttributeValue(values2Node, "Name", "Players");
			playersDictionary.Save(values2Node);
			subsystemsNode.Add(values2Node);
			stream = new MemoryStream();
			XmlUtilities.XmlUtils.SaveXmlToStream(projectNode, stream, null, true);
			// Rewinding lets GetWorldInfo parse from the start. GetWorldInfo restores this
			// position, so the caller receives the stream ready to read from offset 0.
			stream.Position = 0L;
			WorldInfo worldInfo = GetWorldInfo(stream);
			_worldInfos.Add(worldInfo);
			return worldInfo;
		}

		/// <summary>
		/// Nothing happens when the project file is missing. Existing GameInfo values are loaded
		/// before worldSettings.Save writes into the same dictionary, so values Save doesn't set
		/// survive the rewrite. The file is then overwritten in place and the cached entry is
		/// replaced by a fresh read.
		/// </summary>
		public static void ChangeWorld(string directoryName, WorldSettings worldSettings)
		{
			string worldFilePath = Storage.CombinePaths(directoryName, "world");
			if (Storage.FileExists(worldFilePath))
			{
				XElement xelement = null;
				using (Stream stream = Storage.OpenFile(worldFilePath, OpenFileMode.Read))
				{
					xelement = XmlUtilities.XmlUtils.LoadXmlFromStream(stream, null, true);
				}
				XElement gameInfoNode = GetGameInfoNode(xelement);
				var valuesDictionary = new TemplatesDatabase.ValuesDictionary();
				valuesDictionary.ApplyOverrides(gameInfoNode);
				worldSettings.Save(valuesDictionary);
				// RemoveNodes drops the children but keeps the Name attribute, so GetGameInfoNode
				// still finds this node afterwards.
				gameInfoNode.RemoveNodes();
				valuesDictionary.Save(gameInfoNode);
				using (Stream outputStream = Storage.OpenFile(worldFilePath, OpenFileMode.Create))
				{
					XmlUtilities.XmlUtils.SaveXmlToStream(xelement, outputStream, null, true);
				}
				// A folder with no files gives null here. UpdateWorld then throws if the folder
				// isn't in the list.
				WorldInfo worldInfo = GetWorldInfo(directoryName);
				if (worldInfo == null)
				{
					throw new Exception($"World with directory name {directoryName} doesn't exsit");
				}
				UpdateWorld(worldInfo);
				_logger.LogInformation("World {0} changed: \"{1}\"", directoryName, worldInfo.WorldSettings.WorldData.WorldName);
			}
		}

		/// <summary>
		/// The finally uses |=, so the setting becomes true once any shared world is seen and is
		/// never cleared here. If the query throws, worlds is still the empty list and the flag
		/// keeps its value.
		/// </summary>
		public static List<WorldInfo> GetSharedWorldsInfo()
		{
			var worlds = new List<WorldInfo>();
			try
			{
				worlds = WorldInfos.Where(w => w.WorldSettings.WorldData.SharedInfo.IsShared).ToList();
				return worlds;
			}
			finally
			{
				SettingsManager.IsOneSharedWorldDownLoaded |= worlds.Count > 0;
			}
		}

		/// <summary>
		/// Among shared worlds with the game's UniqeId and a matching multiplayer type (the given
		/// one, or the game's own when null), returns the one played most recently. Returns null
		/// when none match.
		/// </summary>
		public static WorldInfo GetLastMatchedSharedWorldInfo(GameData gameData, MultiplayerType? multiplayerType = null)
		{
			return WorldInfos.Where(w => w.WorldSettings.WorldData.SharedInfo.IsShared &&
										 w.WorldSettings.WorldData.SharedInfo.UniqeId == gameData.WorldData.SharedInfo.UniqeId &&
										 w.WorldSettings.WorldData.MultiplayerType == (multiplayerType ?? gameData.WorldData.MultiplayerType))
				.OrderByDescending(w => w.WorldSettings.WorldData.LastTimePlayed).FirstOrDefault();
		}

		public static long GenerateSeed()
		{
			// Scales a uniform float between 0 and 1 up to 1e14; for example, 0.25 gives
			// 25,000,000,000,000.
			return (long)((new Random().UniformFloat(0f, 1f)) * 1e14);
		}

		/// <summary>
		/// Wipes local worlds and refills them from the bundled test worlds; the list is read again.
		/// </summary>
		public static void CleanUpLocalWorldsForIntegrationTests()
		{
			// Wipe, copy the bundled worlds, then run every load action synchronously so the list
			// matches disk before the tests continue.
			CleanUpWorlds(WorldsDirectoryName);
			StorageAssetsUtilities.SetUpCopyTestWorldsFromAssets(WorldsDirectoryName, "app:TestWorlds");
			foreach (var action in InitializeWorldsList())
				action();
		}

		public static void CleanUpAllWorldsForIntegrationTests()
		{
			// The shared root is emptied first, then the local reset reloads both roots.
			CleanUpWorlds(SharedWorldsDirectoryName);
			CleanUpLocalWorldsForIntegrationTests();
		}

		private static void CleanUpWorlds(string worldsDirectoryName)
		{
			// A root that doesn't exist is left uncreated.
			if (Storage.DirectoryExists(worldsDirectoryName))
			{
				Storage.DeleteDirectory(worldsDirectoryName, true);
				Storage.CreateDirectory(worldsDirectoryName);
			}
		}

		/// <summary>
		/// Tries "world", "world1" … "world999" (or "sharedWorld…" under the shared root), skipping
		/// names taken by a folder or a file. If world and world1 exist, it returns world2; after
		/// 1000 misses it throws.
		/// </summary>
		private static string GetUnusedWorldDirectoryName(bool isShared)
		{
			string root = isShared ? Storage.CombinePaths(SharedWorldsDirectoryName, "sharedWorld") : Storage.CombinePaths(WorldsDirectoryName, "world");

			for (int i = 0; i < 1000; i++)
			{
				string basePath = Storage.CombinePaths(Storage.GetDirectoryName(root), Storage.GetFileNameWithoutExtension(root));
				string extension = Storage.GetExtension(root);
				string candidatePath = basePath + ((i > 0) ? i.ToString() : string.Empty) + extension;
				if (!Storage.DirectoryExists(candidatePath) && !Storage.FileExists(candidatePath))
				{
					return candidatePath;
				}
			}
			throw new InvalidOperationException("Out of filenames for root \"" + root + "\".");
		}

		/// <summary>
		/// Depth-first: each subdirectory is recursed into before it is added, so directories come
		/// deepest first, which DeleteWorldContents relies on. Files are collected only when a list
		/// is given, and the filter (null means all) applies to files, not directories. A listing
		/// error is logged and ends that level, leaving partial results.
		/// </summary>
		private static void RecursiveEnumerateDirectory(string directoryName, List<string> files, List<string> directories, Func<string, bool> filesFilter)
		{
			try
			{
				foreach (string subdirectoryName in Storage.ListDirectoryNames(directoryName))
				{
					string subdirectoryPath = Storage.CombinePaths(directoryName, subdirectoryName);
					RecursiveEnumerateDirectory(subdirectoryPath, files, directories, filesFilter);
					directories?.Add(subdirectoryPath);
				}
				if (files != null)
				{
					foreach (string fileName in Storage.ListFileNames(directoryName))
					{
						string filePath = Storage.CombinePaths(directoryName, fileName);
						if (filesFilter == null || filesFilter(filePath))
						{
							files.Add(filePath);
						}
					}
				}
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Error enumerating files/directories.");
			}
		}

		private static XElement GetGameInfoNode(XElement projectNode)
		{
			// A missing Subsystems element makes Element return null and ends in
			// NullReferenceException rather than the exception below.
			XElement gameInfoNode = projectNode.Element("Subsystems").Elements("Values").Where(n => XmlUtilities.XmlUtils.GetAttributeValue<string>(n, "Name", string.Empty) == "GameInfo").FirstOrDefault();
			if (gameInfoNode != null)
			{
				return gameInfoNode;
			}
			throw new InvalidOperationException("GameInfo node not found in project.");
		}

		private static void DeleteWorldContents(string directoryName, Func<string, bool> filter)
		{
			List<string> files = new List<string>();
			List<string> directories = new List<string>();
			RecursiveEnumerateDirectory(directoryName, files, directories, filter);
			foreach (string path in files)
			{
				Storage.DeleteFile(path);
			}
			foreach (string directoryPath in directories)
			{
				Storage.DeleteDirectory(directoryPath, false);
			}
		}

		/// <summary>
		/// Returns false instead of throwing for a missing file or one that can't be read or
		/// parsed; exceptions are logged. xElement can be non-null while the result is false, when
		/// the root name differs.
		/// </summary>
		private static bool TestXmlFile(string fileName, string rootNodeName, out XElement xElement)
		{
			xElement = null;
			try
			{
				// Check existence.
				if (Storage.FileExists(fileName))
				{
					using (Stream stream = Storage.OpenFile(fileName, OpenFileMode.Read))
					{
						return TestXmlFileStream(stream, rootNodeName, out xElement);
					}
				}
				return false;
			}
			catch (Exception e)
			{
				_logger.LogError(e, $"Testing xml file was with an exception");
				return false;
			}
		}

		private static bool TestXmlFileStream(Stream stream, string rootNodeName, out XElement xElement)
		{
			xElement = XmlUtilities.XmlUtils.LoadXmlFromStream(stream, null, false);
			// XName is compared with a namespace-free name, so a namespaced root never matches.
			return xElement != null && xElement.Name == rootNodeName;
		}
	}
}
