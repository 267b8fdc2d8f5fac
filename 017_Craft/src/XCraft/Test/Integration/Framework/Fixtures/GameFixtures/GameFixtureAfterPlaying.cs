namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures
{
    /// <summary> Фикстура с игровым экраном (после его инициализации). </summary>
    abstract class GameFixtureAfterPlaying : GameFixture
    {
        /// <summary> Имя подготавливаемого мира. </summary>
        public abstract string TestedWorldName { get; }
        
    }
}
