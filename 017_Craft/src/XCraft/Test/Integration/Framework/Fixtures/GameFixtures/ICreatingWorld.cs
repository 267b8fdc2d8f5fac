/*
 * Test fixture contract exposing the settings a world is created with: game and world type, time
 * of day, difficulty, seed, name, camera mode and creature spawning.
 */
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures
{
	internal interface ICreatingWorld
	{
		CreatingWorldData CreatingWorldData { get; }
	}

	internal struct CreatingWorldData
	{
		public GameType GameType;
		public WorldType WorldType;
		public TimeOfDayMode TimeOfDayMode;
		public LevelDifficulty LevelDifficulty;
		public long Seed;
		public string WorldName;
		public CameraGameMode CameraGameMode;
		public bool CreatureSpawnEnable;
	}

}
