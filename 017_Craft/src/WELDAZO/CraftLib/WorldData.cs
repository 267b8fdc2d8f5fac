using System.Collections.Generic;
using TemplatesDatabase;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore.Minigames;

namespace WELDAZO.CraftLib
{
    /// <summary>
    /// What a world is: its name, seed, modes and spawn, its standing as a shared world, and the
    /// points a minigame map defines.
    /// </summary>
    public partial class WorldData
    {
        public string WorldName = string.Empty;

        public long RandomSeed;

        public GameType GameType;

        public WorldType WorldType;

        public MultiplayerType MultiplayerType;

        public int WorldId;

        public bool LoadWholeWorld;

        public bool AlwaysDay;

        public long LastTimePlayed;

        public string IconDigest;

        public Vector3i WorldSpawnPosition;

        public ClientSharedWorldInfo SharedInfo = new ClientSharedWorldInfo();

        public Dictionary<Team, Vector3i> TeamSpawnPoints = new Dictionary<Team, Vector3i>();

        public Dictionary<Team, Vector3i> TeamSacredObjectPoints = new Dictionary<Team, Vector3i>();

        public List<DropPointData> DropPoints = new List<DropPointData>();

        public List<DistributorData> Distributors = new List<DistributorData>();

        public List<TraderData> Traders = new List<TraderData>();

        // What only the world files of the older game hold (read when such a world is converted).
        public int DataVersion;

        public int BiomeMapVersion;

        public long Time;

        public bool IsNew;

        public int Size;

        public WeatherData WeatherData;

        public LevelDifficulty LevelDifficulty;

        public bool WasCreative;

        public int ChangedBlocksCount;

        /// <summary>
        /// Missing keys keep the current values.
        /// </summary>
        public void Load(ValuesDictionary valuesDictionary)
        {
            WorldName = valuesDictionary.GetValue("WorldName", WorldName);
            RandomSeed = valuesDictionary.GetValue("WorldSeed", RandomSeed);
            GameType = valuesDictionary.GetValue("GameMode", GameType);
            WorldType = valuesDictionary.GetValue("WorldType", WorldType);
            MultiplayerType = valuesDictionary.GetValue("MultiplayerType", MultiplayerType);
            WorldId = valuesDictionary.GetValue("WorldId", WorldId);
            LoadWholeWorld = valuesDictionary.GetValue("LoadWholeWorld", LoadWholeWorld);
            LastTimePlayed = valuesDictionary.GetValue("LastTimePlayed", LastTimePlayed);
            WorldSpawnPosition = valuesDictionary.GetValue("WorldSpawnPosition", WorldSpawnPosition);
            SharedInfo.UniqeId = valuesDictionary.GetValue("SharedWorldId", SharedInfo.UniqeId);
            SharedInfo.SharingType = valuesDictionary.GetValue("SharingType", SharedInfo.SharingType);
            SharedInfo.ServerVersion = valuesDictionary.GetValue("SharedWorldVersion", SharedInfo.ServerVersion);
            SharedInfo.IsDownloaded = valuesDictionary.GetValue("IsDownloaded", SharedInfo.IsDownloaded);
        }

        public void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("WorldName", WorldName);
            valuesDictionary.SetValue("WorldSeed", RandomSeed);
            valuesDictionary.SetValue("GameMode", GameType);
            valuesDictionary.SetValue("WorldType", WorldType);
            valuesDictionary.SetValue("MultiplayerType", MultiplayerType);
            valuesDictionary.SetValue("WorldId", WorldId);
            valuesDictionary.SetValue("LoadWholeWorld", LoadWholeWorld);
            valuesDictionary.SetValue("LastTimePlayed", LastTimePlayed);
            valuesDictionary.SetValue("WorldSpawnPosition", WorldSpawnPosition);
            valuesDictionary.SetValue("SharedWorldId", SharedInfo.UniqeId);
            valuesDictionary.SetValue("SharingType", SharedInfo.SharingType);
            valuesDictionary.SetValue("SharedWorldVersion", SharedInfo.ServerVersion);
            valuesDictionary.SetValue("IsDownloaded", SharedInfo.IsDownloaded);
        }
    }
}
