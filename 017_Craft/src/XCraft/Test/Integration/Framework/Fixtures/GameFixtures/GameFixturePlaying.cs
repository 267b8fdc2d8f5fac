using Craft;
using WELDAZO.CraftLib;
using XCraft.Test.Integration.TestCases.Framework.Fixtures.GameFixtures;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures
{
    /// <summary> Фикстура с игровым экраном (до его инициализации). </summary>
    abstract class GameFixturePlaying : GameFixture, ICreatingWorld
    {
        /// <summary> Тип игрового мира. </summary>
        protected virtual GameType GameType => GameType.Creative;
        /// <summary> Вид игрового мира. </summary>
        protected virtual WorldType WorldType => WorldType.Flat;
        /// <summary> Время суток. </summary>
        protected virtual TimeOfDayMode TimeOfDayMode => TimeOfDayMode.Day;
        /// <summary> Сид. </summary>
        protected virtual long Seed => WorldsManager.GenerateSeed();
        /// <summary> Название мира. </summary>
        protected virtual string WorldName => TestName;
        /// <summary> Уровень сложности. </summary>
        protected virtual LevelDifficulty LevelDifficulty => SettingsManager.LevelDifficulty;
        /// <summary> Вид камеры. </summary>
        protected virtual CameraGameMode CameraGameMode => CameraGameMode.FirstPerson;

        /// <summary>
        /// Expression-bodied, so every read builds a new object and re-reads the virtual
        /// properties. With the default Seed, each read generates a different seed.
        /// </summary>
        public CreatingWorldData CreatingWorldData => new CreatingWorldData()
        {
            GameType = GameType,
            WorldType = WorldType,
            TimeOfDayMode = TimeOfDayMode,
            Seed = Seed,
            WorldName = WorldName,
            LevelDifficulty = LevelDifficulty,
            CameraGameMode = CameraGameMode,
            CreatureSpawnEnable = CreatureSpawnEnable
        };
    }
}
