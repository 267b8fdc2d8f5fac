using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The world's settings, its directory and the game time it has run, saved under "GameInfo".
    /// </summary>
    public class SubsystemGameInfo : Subsystem, IUpdateable
    {
        public WorldSettings WorldSettings { get; } = new WorldSettings();

        public string DirectoryName { get; private set; }

        public double TotalElapsedGameTimeInSeconds { get; private set; }

        public int UpdateOrder => int.MinValue;

        public void Update(float dt)
        {
            TotalElapsedGameTimeInSeconds += dt;
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            WorldSettings.Load(valuesDictionary);
            DirectoryName = valuesDictionary.GetValue<string>("WorldDirectoryName", null);
            TotalElapsedGameTimeInSeconds = valuesDictionary.GetValue("TotalElapsedGameTime", 0.0);
        }

        public override void Save(ValuesDictionary valuesDictionary)
        {
            WorldSettings.Save(valuesDictionary);
            valuesDictionary.SetValue("WorldDirectoryName", DirectoryName);
            valuesDictionary.SetValue("TotalElapsedGameTime", TotalElapsedGameTimeInSeconds);
        }
    }
}
