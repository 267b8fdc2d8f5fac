using Core;
using CoreEntity;
using WELDAZO.TCraft;
using XCraft.Craft.WorldConverter;

namespace Craft
{
	public static partial class GameManager
	{
		/// <summary>
		/// The older game kept a world as its level and chunk files in the folder "unity"; the
		/// level is read once, and the converter then runs on the world's first load.
		/// </summary>
		static partial void ConvertOldFormatLevel(ref WorldInfo worldInfo)
		{
			if (Storage.FileExists(Storage.CombinePaths(worldInfo.DirectoryName, "unity/level")))
				LevelToWorldSerializer.CreateSharedWorldDataFromLevel(ref worldInfo, new GameData { WorldData = worldInfo.WorldSettings.WorldData });
		}

		static partial void ConvertOldFormatWorld(Project project)
		{
			if (project.SSGameInfo.WorldSettings.IsConverterNeeded)
			{
				TCraftWorldConverter.ConvertFromTCraft(project.SSTerrain);
				project.SSGameInfo.WorldSettings.IsConverterNeeded = false;
			}
		}
	}
}
