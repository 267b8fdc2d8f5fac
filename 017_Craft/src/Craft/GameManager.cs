using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Core;
using CoreEntity;
using XmlUtilities;

namespace Craft
{
	/// <summary>
	/// The game being played: its project and world, and the modes the game widgets switch.
	/// </summary>
	public static class GameManager
	{
		private static readonly IXCraftLogger Logger = new XCraftLogger("Craft.GameManager");

		public static Project Project { get; private set; }

		public static WorldInfo WorldInfo { get; private set; }

		public static bool IsCreativeMode { get; set; }

		public static bool IsGameWidget { get; set; }

		public static bool IsBlueprintPlacementMode { get; set; }

		public static bool IsBlueprintMarkerBuildMode { get; set; }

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
			Project.Save().Save(projectNode);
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
	}
}
