/*
 * Holds the per-world options around a WorldData record: time-of-day mode, texture name, gameplay
 * flags and shared-world bookkeeping. Load and Save move these to and from a ValuesDictionary,
 * passing the world record itself to WorldData, and Load also sets the global
 * GameManager.IsCreativeMode. The two Fill methods take shared-world data from a downloaded world,
 * one from a GameData object and one from a dictionary, and both stamp the download time. Queries
 * such as IsMinigameWorld and IsCreative are derived from WorldData's multiplayer and game types.
 */
using Core;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Extensions;

namespace Craft
{
    public class WorldSettings
    {
        public bool IsSharedWorldEvaluated;
        public bool IsConverterNeeded;
        public bool IsPeer2Peer;
        public string BlocksTextureName = string.Empty;

        public int SavesMode;

        public TimeOfDayMode TimeOfDayMode;

        /// <summary>
        /// These take their initial values from XSettings at the moment each WorldSettings is
        /// constructed.
        /// </summary>
        public bool CreatureSpawnEnable = XSettings.CreatureSpawnEnable;

        public bool EvolutionEnable = XSettings.EvolutionEnable;

        public bool SpreadFluidEnable = true;

        public bool WeatherEnable = true;

        public bool MortalDrop = true;

        public int BuildVersion;

        public System.DateTime DownloadedTime;

        public WorldData WorldData = new WorldData();

        public WorldSettings()
        {
            // Every new instance starts with sharing type Custom, since the (name, seed)
            // constructor chains here before it sets the name and seed.
            WorldData.SharedInfo.SharingType = SharedWorldSortType.Custom;
        }

        public WorldSettings(string name, long seed)
            : this()
        {
            WorldData.WorldName = name;
            WorldData.RandomSeed = seed;
        }

        public void ResetOptionsForNonCreativeMode()
        {
            // Only the time-of-day mode is reset; the other options keep their values.
            TimeOfDayMode = TimeOfDayMode.Changing;
        }

        public void Load(ValuesDictionary valuesDictionary)
        {
            WorldData.Load(valuesDictionary);
            // A missing key gives Changing, and a missing texture name gives an empty string.
            TimeOfDayMode = valuesDictionary.GetValue("TimeOfDayMode", TimeOfDayMode.Changing);
            BlocksTextureName = valuesDictionary.GetValue("BlockTextureName", string.Empty);

            IsConverterNeeded = valuesDictionary.GetValue("IsConverterNeeded", false);

            IsSharedWorldEvaluated = valuesDictionary.GetValue("IsSharedWorldEvaluated", false);
            BuildVersion = valuesDictionary.GetValue("BuildVersion", 103);
            var timeStr = valuesDictionary.GetValue("DownloadedTime", string.Empty);
            // An empty or unparseable string, or a parsed MinValue, leaves DownloadedTime
            // unchanged. Save writes it in round-trip "o" format.
            if (DateTime.TryParse(timeStr, out DateTime val) &&
                val != DateTime.MinValue)
            {
                DownloadedTime = val;
            }
            // Spectator worlds are always creative; otherwise the world is creative only if it is
            // not a minigame and its GameType is creative. For example, a minigame world with a
            // creative GameType gives false.
            GameManager.IsCreativeMode = WorldData.MultiplayerType == MultiplayerType.Spectator ||
                (!WorldData.MultiplayerType.IsMinigameWorld() && IsCreative);
        }

        public void Save(ValuesDictionary valuesDictionary)
        {
            WorldData.Save(valuesDictionary);
            valuesDictionary.SetValue("TimeOfDayMode", TimeOfDayMode);
            valuesDictionary.SetValue("BlockTextureName", BlocksTextureName);

            valuesDictionary.SetValue("IsConverterNeeded", IsConverterNeeded);

            valuesDictionary.SetValue("IsSharedWorldEvaluated", IsSharedWorldEvaluated);
            valuesDictionary.SetValue("BuildVersion", 102);
            // A DownloadedTime still at MinValue counts as never downloaded, so the key is left
            // out.
            if (DownloadedTime != DateTime.MinValue)
            {
                valuesDictionary.SetValue("DownloadedTime", DownloadedTime.ToString("o"));
            }
        }

        public bool IsSnowballFight => WorldData.MultiplayerType.IsSnowballFight();

        public bool IsEggWars => WorldData.MultiplayerType.IsEggWars();

        public bool IsMinigameWorld => WorldData.MultiplayerType.IsMinigameWorld();

        /// <summary>
        /// True for every minigame type and for spectator worlds.
        /// </summary>
        public bool IsMultiplayer => IsMinigameWorld || IsSpectator;

        public bool IsSpectator => WorldData.MultiplayerType == MultiplayerType.Spectator;

        public bool IsCreative => WorldData.GameType.IsCreative();

        public bool IsSurvival => !IsCreative;

        public bool IsShared => WorldData.SharedInfo.IsShared;

        public void FillSharedWorldDataFromWorldInUnity(GameData gameData)
        {
            // The game type copied below follows a rule: any multiplayer type other than None and
            // Spectator becomes Survival, while None and Spectator become Creative. The
            // time-of-day mode becomes Constant when the source is always day.
            var wd = gameData.WorldData;

            //TimeOfDayMode 
            this.TimeOfDayMode = wd.AlwaysDay ? TimeOfDayMode.Constant : TimeOfDayMode.Changing;

            //DownloadedTime
            DownloadedTime = System.DateTime.Now;

            //rand
            WorldData.RandomSeed = wd.RandomSeed;

            //GameType
            WorldData.GameType = wd.MultiplayerType != MultiplayerType.None && wd.MultiplayerType != MultiplayerType.Spectator ? GameType.Survival : GameType.Creative;

            //WorldType
            WorldData.WorldType = wd.WorldType;

            //MultiplayerType
            WorldData.MultiplayerType = wd.MultiplayerType;

            //WorldId
            WorldData.WorldId = wd.WorldId;

            //LoadWholeWorld
            WorldData.LoadWholeWorld = wd.LoadWholeWorld;

            //WorldSpawnPosition
            WorldData.WorldSpawnPosition = wd.WorldSpawnPosition;

            //TeamSpawnPoints
            WorldData.TeamSpawnPoints = wd.TeamSpawnPoints;

            //DropPoints
            WorldData.DropPoints = wd.DropPoints;

            //Distributors
            WorldData.Distributors = wd.Distributors;

            //Traders
            WorldData.Traders = wd.Traders;

            //TeamSacredObjectPoints
            WorldData.TeamSacredObjectPoints = wd.TeamSacredObjectPoints;

            //SharedInfo
            if (!string.IsNullOrEmpty(wd.SharedInfo.UniqeId))
            {
                // An empty or null incoming id keeps the id these settings already had.
                WorldData.SharedInfo.UniqeId = wd.SharedInfo.UniqeId;
            }
            // ServerVersion is copied even when it is empty, unlike the id above.
            WorldData.SharedInfo.ServerVersion = wd.SharedInfo.ServerVersion;

            //SharingType
            WorldData.SharedInfo.SharingType = wd.SharedInfo.SharingType;
        }

        public void FillSharedWorldDataFromWorldInXamarin(ValuesDictionary worldSettingsVD, string uniqeId)
        {
            // Only WorldData is read from the dictionary. GameType is then forced to Creative
            // whatever value was loaded.
            WorldData.Load(worldSettingsVD);

            WorldData.GameType = GameType.Creative;

            DownloadedTime = System.DateTime.Now;

            // Follows the same rule as the GameData variant: an empty id keeps the existing one.
            if (!string.IsNullOrEmpty(uniqeId))
            {
                WorldData.SharedInfo.UniqeId = uniqeId;
            }
        }
    }
}
