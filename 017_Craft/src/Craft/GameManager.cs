using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Core;
using CoreEntity;
using TemplatesDatabase;
using XmlUtilities;

namespace Craft
{
	/// <summary>
	/// The game being played: its project and world, and the modes the game widgets switch.
	/// </summary>
	public static partial class GameManager
	{
		private static readonly IXCraftLogger Logger = new XCraftLogger("Craft.GameManager");

		public static Project Project { get; private set; }

		public static WorldInfo WorldInfo { get; private set; }

		public static bool IsCreativeMode { get; set; }

		public static bool IsGameWidget { get; set; }

		public static bool IsBlueprintPlacementMode { get; set; }

		public static bool IsBlueprintMarkerBuildMode { get; set; }

		/// <summary>
		/// Reads the world's "world" file (repaired from its backup when broken), makes the project
		/// from the templates database and, in a world without its player yet, the player at its
		/// spawn, on top of the terrain. The world that loaded is backed up. A world that can't be
		/// read throws and leaves the project unset.
		/// </summary>
		public static void LoadProject(WorldInfo worldInfo)
		{
			DisposeProject();
			ConvertOldFormatLevel(ref worldInfo);
			WorldsManager.GetProjectWithRepair(worldInfo.DirectoryName, out XElement projectNode);
			// The world is read from the folder it lies in now (a downloaded world names its maker's folder).
			var gameInfo = new ValuesDictionary();
			gameInfo.SetValue("WorldDirectoryName", worldInfo.DirectoryName);
			var overrides = new ValuesDictionary();
			overrides.SetValue("GameInfo", gameInfo);
			var projectData = new ProjectData(DatabaseManager.GameDatabase, projectNode, overrides, true);
			var project = new Project(DatabaseManager.GameDatabase, projectData);
			ConvertOldFormatWorld(project);
			if (project.MainPlayer == null)
			{
				SubsystemPlayers players = project.SSPlayers;
				if (players.GlobalSpawnPosition == Vector3.Zero)
				{
					TerrainChunk chunk = project.SSTerrain.LoadChunk(0, 0);
					players.GlobalSpawnPosition = new Vector3(0.5f, chunk.CalculateTopmostCellHeight(0, 0) + 1, 0.5f);
				}
				Entity player = DatabaseManager.CreateEntity(project, "Player", true);
				player.FindComponent<ComponentBody>(true).Position = players.PlayersData.Find(p => p.ComponentPlayer == null)?.SpawnPosition ?? players.GlobalSpawnPosition;
				project.AddEntity(player);
			}
			Project = project;
			WorldInfo = worldInfo;
			Logger.LogInformation("Loaded world {0}, player at {1}, food {2:0.00}, time of day {3:0.000}", worldInfo.DirectoryName, project.MainPlayer.Body.Position,
				project.MainPlayer.ComponentVitalStats?.Food, project.FindSubsystem<SubsystemTimeOfDay>(true).TimeOfDay);
			WorldsManager.MakeQuickWorldBackup(worldInfo.DirectoryName);
		}

		public static void DisposeProject()
		{
			Project?.Dispose();
			Project = null;
			WorldInfo = null;
		}

		/// <summary>
		/// Shows a line in the log panel of the game played (dropped while the panel is hidden).
		/// </summary>
		public static void LogGameInfo(string data)
		{
			Project?.MainPlayer?.GameWidget?.ControlsContainer.LogGameInfo(data);
		}

		/// <summary>
		/// Leaves the game played: the saving screen saves the project, which is then disposed on
		/// the main thread (the worlds list taking the saved world's info) as the main menu is shown.
		/// </summary>
		public static void LeaveGame()
		{
			ScreensManager.SwitchScreen(GameSavingScreen.ScreenName, null, (Func<Task>)(() =>
			{
				Dispatcher.Dispatch(() =>
				{
					WorldsManager.UpdateWorld(WorldsManager.GetWorldInfo(WorldInfo.DirectoryName));
					DisposeProject();
					ScreensManager.SwitchToMainMenu();
				});
				return Task.CompletedTask;
			}));
		}

		/// <summary>
		/// Writes the project to the world's "world" file, where WorldsManager reads it back. The
		/// project state is taken on the calling thread; the file is written on a worker unless
		/// waitForCompletion. A failed write is logged, and thrown on to a caller that reports
		/// errors itself (showErrorDialog).
		/// </summary>
		public static async Task SaveProject(bool waitForCompletion = true, bool showErrorDialog = false)
		{
			if (Project == null)
				return;
			var projectNode = new XElement("Project");
			var projectData = Project.Save();
			// The other players' spectators leave with their players: they are not kept with the world.
			projectData.EntityDataList.RemoveAll(e => e.ValuesDictionary.DatabaseObject.Name == "Spectator");
			projectData.Save(projectNode);
			Logger.LogInformation("Saving world {0}, player at {1}, food {2:0.00}, time of day {3:0.000}", WorldInfo.DirectoryName, Project.MainPlayer?.Body.Position,
				Project.MainPlayer?.ComponentVitalStats?.Food, Project.FindSubsystem<SubsystemTimeOfDay>(true).TimeOfDay);
			string path = Storage.CombinePaths(WorldInfo.DirectoryName, "world");
			void Write()
			{
				using (Stream stream = Storage.OpenFile(path, OpenFileMode.Create))
					XmlUtils.SaveXmlToStream(projectNode, stream, null, true);
			}
			try
			{
				if (waitForCompletion)
					Write();
				else
					await Task.Run(Write);
			}
			catch (Exception e)
			{
				Logger.LogError(e, "Error saving project");
				if (showErrorDialog)
					throw;
			}
		}

		/// <summary>
		/// A world in the older game's format takes its settings and players from its level
		/// (GameManager.Converter.cs)...
		/// </summary>
		static partial void ConvertOldFormatLevel(ref WorldInfo worldInfo);

		/// <summary>
		/// ...and its chunks and furniture once its terrain is there.
		/// </summary>
		static partial void ConvertOldFormatWorld(Project project);
	}
}
