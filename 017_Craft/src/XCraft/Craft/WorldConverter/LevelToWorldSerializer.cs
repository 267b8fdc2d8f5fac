/*
 * Moves world data between two on-disk forms: a length-prefixed binary or NBT "level" file in the
 * directory given by worldInfo.GetUnityPath(), and the XML "world" project file in
 * worldInfo.DirectoryName. CreateLevelFromWorld builds a GameData from the running project and
 * hands it to Serialize, which packs the fields into the static _buffer and writes them to a new
 * level file. CreateSharedWorldDataFromLevel goes the other way. On the first conversion it parses
 * the level through DeserializeUnityWorld, which tries the NBT reader before the binary one, then
 * merges the result into the world settings and player entries and rewrites the world file in
 * place. PushWorldFile copies the world file back to the GetUnityPath() directory.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using fNbt;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLibCore;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Portals;
using WELDAZO.TCraft.Serialization.Extensions;
using XmlUtilities;
using Core;
using System.Collections.Generic;
using TemplatesDatabase;

namespace XCraft.Craft.WorldConverter
{
    public static class LevelToWorldSerializer
    {
        /// <summary>
        /// Element and tag names. The ones DeserializeNbt looks up are matched exactly, letter case
        /// included, so "Spawny" and "Spawnz" must match the keys as stored in the NBT file.
        /// PLAYERS also serves as a ValuesDictionary key in TCraftToXCraftPlayer, and
        /// DIMENTION_TYPE as a per-player key there.
        /// </summary>
        private const string ROOT = "WorldData";
        private const string DATA_VERSION = "DataVersion";
        private const string BIOME_MAP_VERSION = "BiomeMapVersion";
        private const string WORLD_NAME = "WorldName";
        private const string WORLD_ID = "WorldId";
        private const string IS_MULTIPLAYER = "IsMultiplayer";
        private const string SPAWN_POS_X = "SpawnPosX";
        private const string SPAWN_POS_Y = "SpawnPosY";
        private const string SPAWN_POS_Z = "SpawnPosZ";
        private const string SPAWN_X = "SpawnX";
        private const string SPAWN_Y = "Spawny";
        private const string SPAWN_Z = "Spawnz";
        private const string TIME = "Time";
        private const string DAY_TIME = "DayTime";
        private const string PLAYER = "Player";
        private const string PLAYERS = "Players";
        private const string WORLD_TYPE = "WorldType";
        private const string GAME_TYPE = "GameType";
        private const string ALWAYS_DAY = "AlwaysDay";
        private const string SEED = "Seed";
        private const string IS_NEW = "IsNew";
        private const string SIZE = "Size";
        private const string LAST_PLAYED = "Last_played";
        /// <summary>
        /// File name of the level file inside the GetUnityPath() directory. Both
        /// CreateLevelFromWorld and the first-conversion branch of CreateSharedWorldDataFromLevel
        /// append it.
        /// </summary>
        private const string PRIMARY = "level";
        private const string SECONDARY = "level_buff";
        private const string WEATHER_DATA = "WeatherData";
        private const string WEATHER_TYPE = "WeatherType";
        private const string WEATHER_TIME_TO_START = "WeatherTimeToStart";
        private const string WEATHER_TIME_TO_END = "WeatherTimeToEnd";
        private const string CREATIVE_WEATHER_TYPE = "CreativeWeatherType";
        private const string WAS_CREATIVE = "WasCreative";
        private const string DIFFICULTY = "Difficulty";
        private const string PORTALS = "Portals";
        private const string PORTAL_X = "X";
        private const string PORTAL_Y = "Y";
        private const string PORTAL_Z = "Z";
        private const string PORTAL_IS_DIRECTION_X = "IsDirectionX";
        private const string DIMENTION_TYPE = "DimensionType";
        private const string PORTAL_PLAYER_X = "PlayerX";
        private const string PORTAL_PLAYER_Y = "PlayerY";
        private const string PORTAL_PLAYER_Z = "PlayerZ";
        private const string PORTAL_CORNERS = "PortalCorners";
        private const string PORTAL_CORNER_X = "CornerX";
        private const string PORTAL_CORNER_Y = "CornerY";
        private const string PORTAL_CORNER_Z = "CornerZ";
        private const string PREGENERATED_ID = "PregeneratedId";
        private const string IS_REVIEWED = "IsReviewed";
        private const string SHARING_TYPE = "SharingType";
        private const string IS_BENCHMARK = "BenchmarkWorld";
        private const string LIKES = "Likes";
        private const string DOWNLOADS = "Downloads";
        private const string CHANGED_BLOCKS_COUNT = "ChangedBlocksCount";
        private const string ICON_DIGEST = "IconDigest";

        /// <summary>
        /// Writes a fresh level file for worldInfo from the live project. The spawn position comes
        /// only from the first entry of SubsystemPlayers.PlayersData, so at least one player must
        /// be present or the index throws. GameType is set to Creative here, but Serialize writes
        /// its own constant in that slot rather than reading GameType.
        /// </summary>
        public static void CreateLevelFromWorld(Project project, WorldInfo worldInfo)
        {
            // Converted to a system path because Serialize opens the file with File.Open rather
            // than through Storage.
            var level = Storage.GetSystemPath(Storage.CombinePaths(worldInfo.GetUnityPath(), PRIMARY));
            // DataVersion 4 shapes how DeserializeBinary later reads this file. Because 4 is below
            // 8, the sharing-type remap applies. Because 4 is below 5, the reader stops after the
            // peer-to-peer and diff section.
            var gameData = new WELDAZO.TCraft.GameData
            {
                WorldData =
                {
                    DataVersion = 4, BiomeMapVersion = 3,
                    WorldName = worldInfo.WorldSettings.WorldData.WorldName,
                    WorldSpawnPosition =
                        project.FindSubsystem<SubsystemPlayers>().PlayersData[0].ComponentPlayer.Body.Position.ToV3i(),
                    RandomSeed = worldInfo.WorldSettings.WorldData.RandomSeed,
                    WorldType = worldInfo.WorldSettings.WorldData.WorldType,
                    GameType = GameType.Creative
                }
            };
            // If a level file already exists at this path, the CreateNew open inside Serialize
            // throws. The exception is swallowed and the existing file stays as it was.
            Serialize(gameData, level, worldInfo);
        }

        /// <summary>
        /// Brings the world file in DirectoryName up to date with the level data and the sharing
        /// details carried by gameData, then looks worldInfo up again. The ref parameter is
        /// reassigned at the end, so afterwards the caller's variable holds the object returned by
        /// WorldsManager.GetWorldInfo, not the one passed in.
        /// </summary>
        public static void CreateSharedWorldDataFromLevel(ref WorldInfo worldInfo, WELDAZO.TCraft.GameData gameData)
        {
            // firstTime stays true only when no "world" file exists in the GetUnityPath()
            // directory. In that case the level file has to be parsed; otherwise the copied world
            // file is taken as already converted.
            var firstTime = true;
            var filePath = Storage.CombinePaths(worldInfo.GetUnityPath(), "world");
            if (Storage.FileExists(filePath))
            {
                // The copy in DirectoryName is deleted first, and the file from the GetUnityPath()
                // directory takes its place.
                var xamarinPath = Storage.CombinePaths(worldInfo.DirectoryName, "world");
                Storage.DeleteFile(xamarinPath);
                Storage.CopyFile(filePath, xamarinPath);
                firstTime = false;
            }

            // Set before the settings are saved below, so the world file keeps it.
            worldInfo.WorldSettings.IsConverterNeeded = true;
            // The file is opened once for both reading and writing. It is parsed, edited through
            // ProjectData, then truncated and rewritten through the same stream before it is
            // closed.
            using (var stream = Storage.OpenFile(Storage.CombinePaths(worldInfo.DirectoryName, "world"), OpenFileMode.ReadWrite))
            {
                var xNode = XmlUtils.LoadXmlFromStream(stream, null, true);
                var vd = new ValuesDictionary();
                // The ProjectData is built from the parsed XML against
                // DatabaseManager.GameDatabase. Its "GameInfo" entry is where both branches below
                // save the world settings.
                var projectData = new ProjectData(DatabaseManager.GameDatabase, xNode, vd, true);
                var gameInfo = projectData.ValuesDictionary.GetValue<ValuesDictionary>("GameInfo");

                if (firstTime)
                {
                    // Left as a storage path because DeserializeNbt converts it with GetSystemPath
                    // itself, and DeserializeBinary reads it through Storage.ReadAllBytes.
                    var level = Storage.CombinePaths(worldInfo.GetUnityPath(), PRIMARY);
                    var gd = new WELDAZO.TCraft.GameData();
                    DeserializeUnityWorld(gd, level);
                    // Runs after the level is parsed so that the unique id, server version,
                    // multiplayer type and sharing type from the caller's gameData replace
                    // whatever the parse put on gd, including a remapped sharing type.
                    SetExtendedDataInfoToGameData(gameData, gd);
                    // The settings are filled from gd and saved into gameInfo before the player
                    // entries are rewritten. Both edits reach projectNode because projectData.Save
                    // runs after the branch.
                    worldInfo.WorldSettings.FillSharedWorldDataFromWorldInUnity(gd);
                    worldInfo.WorldSettings.Save(gameInfo);
                    TCraftToXCraftPlayer(gd, projectData);
                }
                else
                {
                    // On later runs nothing is read from the level file. The settings are
                    // refreshed from the copied world file's GameInfo plus the caller's unique id.
                    worldInfo.WorldSettings.FillSharedWorldDataFromWorldInXamarin(gameInfo, gameData.WorldData.SharedInfo.UniqeId);
                    worldInfo.WorldSettings.Save(gameInfo);
                }

                // The whole project is serialized into a new "Project" element, which then
                // replaces the file's contents.
                var projectNode = new XElement("Project");
                projectData.Save(projectNode);

                // Seeking to the start and setting the length to zero empties the file first.
                // Without this, a new document shorter than the old one would leave trailing bytes
                // of the previous XML.
                stream.Seek(0, SeekOrigin.Begin);
                stream.SetLength(0);
                XmlUtils.SaveXmlToStream(projectNode, stream, null, true);
            }

            // Looked up again by directory name once the stream is closed and the rewritten file
            // is on disk, then passed to UpdateWorld.
            worldInfo = WorldsManager.GetWorldInfo(worldInfo.DirectoryName);
            WorldsManager.UpdateWorld(worldInfo);
        }

        /// <summary>
        /// Copies from the first argument to the second: gameData is the source and data the
        /// target. Only these four fields move; every other field on data keeps what the level
        /// parse produced.
        /// </summary>
        private static void SetExtendedDataInfoToGameData(WELDAZO.TCraft.GameData gameData, WELDAZO.TCraft.GameData data)
        {
            data.WorldData.SharedInfo.UniqeId = gameData.WorldData.SharedInfo.UniqeId;
            data.WorldData.SharedInfo.ServerVersion = gameData.WorldData.SharedInfo.ServerVersion;
            data.WorldData.MultiplayerType = gameData.WorldData.MultiplayerType;
            data.WorldData.SharedInfo.SharingType = gameData.WorldData.SharedInfo.SharingType;
        }

        /// <summary>
        /// Rewrites the "Players" section of the project from the converted level.
        /// GlobalSpawnPosition comes from the world spawn. The nested "Players" dictionary is then
        /// replaced with a new empty one, so any player entries already in the world file are
        /// dropped.
        /// </summary>
        private static void TCraftToXCraftPlayer(WELDAZO.TCraft.GameData gd, ProjectData projectData)
        {
            projectData.ValuesDictionary.GetValue<ValuesDictionary>(PLAYERS).SetValue("GlobalSpawnPosition",
                WELDAZO.TCraft.Helpers.Utils.ToV3(gd.WorldData.WorldSpawnPosition));

            var players = projectData.ValuesDictionary.GetValue<ValuesDictionary>(PLAYERS);
            var newPlayersData = new ValuesDictionary();
            players.SetValue(PLAYERS, newPlayersData);
            // MathUtils.Min(1, count) caps the loop at one player. With three parsed players only
            // index 0 is converted, under key "1"; with none, the new dictionary stays empty. A
            // null entry is skipped and leaves no key at all.
            for (var i = 0; i < MathUtils.Min(1, gd.PlayerData.Count); ++i)
            {
                var pd = gd.PlayerData[i];
                if (pd != null)
                {
                    var newPlayerData = new ValuesDictionary();
                    // Keys are one-based and formatted with the invariant culture, so index 0
                    // becomes "1" whatever the device locale.
                    newPlayersData.SetValue((i + 1).ToString(CultureInfo.InvariantCulture), newPlayerData);
                    newPlayerData.SetValue("SpawnPosition", WELDAZO.TCraft.Helpers.Utils.ToV3(pd.SpawnPosition));
                    newPlayerData.SetValue(DIMENTION_TYPE, pd.DimensionType);
                    // The player's RespawnPosition is stored under "WorldSpawnPosition", while
                    // SpawnPosition keeps its own name.
                    newPlayerData.SetValue("WorldSpawnPosition", WELDAZO.TCraft.Helpers.Utils.ToV3(pd.RespawnPosition));
                }
            }
        }

        /// <summary>
        /// Copies the world file in the opposite direction to the first step of
        /// CreateSharedWorldDataFromLevel, from DirectoryName into the GetUnityPath() directory. A
        /// later conversion therefore finds that file and takes its copy branch instead of parsing
        /// the level.
        /// </summary>
        public static void PushWorldFile(WorldInfo worldInfo)
        {
            var xamarinPath = Storage.CombinePaths(worldInfo.DirectoryName, "world");
            var unityPath = Storage.CombinePaths(worldInfo.GetUnityPath(), "world");
            Storage.CopyFile(xamarinPath, unityPath);
        }

        /// <summary>
        /// Packs the world header into _buffer field by field, with position counting the bytes
        /// used, then writes exactly that many bytes to path. The order follows what
        /// DeserializeBinary reads for a DataVersion 4 file, so each constant below fills the slot
        /// the reader expects at that point. An exception while packing is swallowed, and the bytes
        /// counted before it are still written. A failing open or write is swallowed too.
        /// </summary>
        private static void Serialize(WELDAZO.TCraft.GameData gameData, string path, WorldInfo worldInfo)
        {
            var data = gameData.WorldData;
            var position = 0;

            try
            {
                //WorldData
                position += ByteConverter.ToByteArray(data.DataVersion, _buffer, position);
                position += ByteConverter.ToByteArray(data.WorldId, _buffer, position);

                // Strings are length-prefixed. The string is encoded four bytes ahead of position
                // to learn its byte length, then that length is written as an int into the gap and
                // position skips over both. A name that encodes to 10 bytes advances position by 4
                // + 10 = 14.
                var length = ByteConverter.ToByteArray(worldInfo.WorldSettings.WorldData.WorldName, _buffer, position + 4);
                position += ByteConverter.ToByteArray(length, _buffer, position) + length;

                position += ByteConverter.ToByteArray(data.BiomeMapVersion, _buffer, position);
                // Zero byte; DeserializeBinary skips exactly one byte after BiomeMapVersion.
                _buffer[position++] = 0;

                position += ByteConverter.ToByteArray(data.WorldSpawnPosition, _buffer, position);

                long time = data.Time;
                // The int zero written right after this long is read back by DeserializeBinary as
                // the player count, so no player records follow in this file.
                position += ByteConverter.ToByteArray(time, _buffer, position);
                //day time
                position += ByteConverter.ToByteArray(0, _buffer, position);

                // The seed is followed by the AlwaysDay byte, 1 for true and 0 for false.
                position += ByteConverter.ToByteArray(data.RandomSeed, _buffer, position);

                _buffer[position++] = data.AlwaysDay ? (byte) 1 : (byte) 0;


                // The reader takes this int as the game type, so converted levels carry the value
                // 1 whatever data.GameType holds.
                position += ByteConverter.ToByteArray(1, _buffer, position);

                //CraftUuid
                var craftUuid = string.Empty;
                // The reader stores the string in this slot as SharedInfo.UniqeId.
                // CreateSharedWorldDataFromLevel then replaces that id with the one from the
                // caller's gameData.
                length = ByteConverter.ToByteArray(craftUuid, _buffer, position + 4);
                position += ByteConverter.ToByteArray(length, _buffer, position) + length;

                // These two bytes are read back as IsBenchmark and IsReviewed, both false.
                _buffer[position++] = 0;
                _buffer[position++] = 0;

                // Read back as sharing type, likes and downloads. Because DataVersion is 4, the
                // reader's pre-8 remap turns the sharing type 0 into -1.
                position += ByteConverter.ToByteArray(0, _buffer, position);
                position += ByteConverter.ToByteArray(0, _buffer, position);
                position += ByteConverter.ToByteArray(0, _buffer, position);

                // Cast to int because the reader takes an int in this slot and casts it back to
                // WorldType.
                position += ByteConverter.ToByteArray((int) data.WorldType, _buffer, position);

                _buffer[position++] = data.IsNew ? (byte) 1 : (byte) 0;

                position += ByteConverter.ToByteArray(data.Size, _buffer, position);

                // Local DateTime.Now ticks; the reader stores this value as LastTimePlayed.
                position += ByteConverter.ToByteArray(System.DateTime.Now.Ticks, _buffer, position);

                // Read back as the weather type (int) and the start and end times of the weather
                // event (two longs), all zero.
                position += ByteConverter.ToByteArray(0, _buffer, position);
                position += ByteConverter.ToByteArray(0L, _buffer, position);
                position += ByteConverter.ToByteArray(0L, _buffer, position);

                //weather
                position += ByteConverter.ToByteArray(4, _buffer, position);
                // The preceding 4 is read as the creative weather type. This 0 is the portal
                // count, so no portal records follow.
                position += ByteConverter.ToByteArray(0, _buffer, position);

                //LevelDifficulty
                position += ByteConverter.ToByteArray(3, _buffer, position);

                // The preceding 3 is read into LevelDifficulty. IconDigest falls back to an empty
                // string when null, so the length-prefixed write always has a string to encode.
                var iconDigest = data.IconDigest ?? string.Empty;
                length = ByteConverter.ToByteArray(iconDigest, _buffer, position + 4);
                position += ByteConverter.ToByteArray(length, _buffer, position) + length;

                // Read back as WasCreative, so the converted level is marked as creative.
                _buffer[position++] = 1;

                // After ChangedBlocksCount, the long and int written below sit where
                // DeserializeBinary hands the cursor to BlueprintManager.Deserialize.
                position += ByteConverter.ToByteArray(data.ChangedBlocksCount, _buffer, position);

                //statistics
                position += ByteConverter.ToByteArray(0L, _buffer, position);
                position += ByteConverter.ToByteArray(0, _buffer, position);


                // Under DataVersion 4 the reader takes this string as Peer2PeerId. The next two
                // ints are the peer-to-peer client and enabled values, which read back as false.
                // The last int is where gameData.Diffs.Deserialize begins reading.
                var uid = string.Empty;
                length = ByteConverter.ToByteArray(uid, _buffer, position + 4);
                position += ByteConverter.ToByteArray(length, _buffer, position) + length;

                position += ByteConverter.ToByteArray(0, _buffer, position);
                //peertopeerenabled
                position += ByteConverter.ToByteArray(0, _buffer, position);

                position += ByteConverter.ToByteArray(0, _buffer, position);
            }
            catch (Exception e)
            {
            }

            try
            {
                // CreateNew fails when the file already exists, so this never overwrites a level
                // file. FileShare.ReadWrite lets other handles read and write the file while it is
                // open here.
                using (var stream = File.Open(path, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite))
                    stream.Write(_buffer, 0, position);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Tries the NBT format first and falls back to the binary layout only when DeserializeNbt
        /// returns false. A false return can come after some spawn coordinates were already set;
        /// the binary reader then overwrites the spawn when it reaches that field.
        /// </summary>
        private static void DeserializeUnityWorld(WELDAZO.TCraft.GameData gameData, string levelPath)
        {
            if (DeserializeNbt(gameData, levelPath))
                return;
            DeserializeBinary(gameData, levelPath);
        }

        /// <summary>
        /// Walks the level bytes with a single cursor in a fixed order, each FromByteArray call
        /// returning how many bytes it consumed. DataVersion gates the tail: below 4 it stops after
        /// the blueprints, below 5 after the peer-to-peer fields and diffs, and below 6 after the
        /// traders; from 6 it also reads tile entities. Storage.ReadAllBytes sits outside the try,
        /// so a read failure propagates. Any parse exception is swallowed and leaves gameData
        /// holding what was filled before it.
        /// </summary>
        private static void DeserializeBinary(WELDAZO.TCraft.GameData gameData, string levelPath)
        {
            var source = Storage.ReadAllBytes(levelPath);
            try
            {
                var position = 0;
                var worldData = gameData.WorldData;
                position += ByteConverter.FromByteArray(source, position, out worldData.DataVersion);
                position += ByteConverter.FromByteArray(source, position, out worldData.WorldId);
                int length;
                position += ByteConverter.FromByteArray(source, position, out length);
                // The int before the name gives its encoded byte length, matching the prefix
                // Serialize writes.
                position += ByteConverter.FromByteArray(source, position, length, out worldData.WorldName);
                position += ByteConverter.FromByteArray(source, position, out worldData.BiomeMapVersion);
                // Skips the single zero byte that follows BiomeMapVersion.
                position++;
                position += ByteConverter.FromByteArray(source, position, out worldData.WorldSpawnPosition);
                position += ByteConverter.FromByteArray(source, position, out worldData.Time);
                int playerCount;
                position += ByteConverter.FromByteArray(source, position, out playerCount);
                // Player records vary in length. DeserializePlayer returns the bytes each one
                // used, so after the loop the cursor lands on the seed.
                for (var i = 0; i < playerCount; ++i)
                {
                    PlayerData player;
                    position += DeserializePlayer(source, position, out player);
                    gameData.PlayerData.Add(player);
                }

                position += ByteConverter.FromByteArray(source, position, out worldData.RandomSeed);
                // Booleans stored as one byte count as true only when the byte is exactly 1; any
                // other value reads as false.
                worldData.AlwaysDay = source[position++] == 1;
                int gameType;
                position += ByteConverter.FromByteArray(source, position, out gameType);
                worldData.GameType = (GameType) gameType;
                position += ByteConverter.FromByteArray(source, position, out length);
                string uniqueId;
                position += ByteConverter.FromByteArray(source, position, length, out uniqueId);
                gameData.WorldData.SharedInfo.UniqeId = uniqueId;
                // IsDownloaded is set only when SharedInfo reports IsShared after the id above was
                // assigned.
                if (gameData.WorldData.SharedInfo.IsShared)
                    gameData.WorldData.SharedInfo.IsDownloaded = true;
                gameData.WorldData.SharedInfo.IsBenchmark = source[position++] == 1;
                gameData.WorldData.SharedInfo.IsReviewed = source[position++] == 1;
                int sharingType;
                position += ByteConverter.FromByteArray(source, position, out sharingType);
                // Files older than version 8 used other sharing-type numbers: 0 becomes -1, 1
                // becomes 0, 2 becomes 4, and any other value is kept. A version 4 file storing 2
                // therefore ends up with SharedWorldSortType 4.
                if (worldData.DataVersion < 8)
                    switch (sharingType)
                    {
                        case 0:
                            sharingType = -1;
                            break;
                        case 1:
                            sharingType = 0;
                            break;
                        case 2:
                            sharingType = 4;
                            break;
                    }

                gameData.WorldData.SharedInfo.SharingType = (SharedWorldSortType)sharingType;
                int likes;
                position += ByteConverter.FromByteArray(source, position, out likes);
                gameData.WorldData.SharedInfo.Likes = likes;
                int downloads;
                position += ByteConverter.FromByteArray(source, position, out downloads);
                gameData.WorldData.SharedInfo.Downloads = downloads;
                int worldType;
                position += ByteConverter.FromByteArray(source, position, out worldType);
                worldData.WorldType = (WorldType) worldType;
                worldData.IsNew = source[position++] == 1;
                position += ByteConverter.FromByteArray(source, position, out worldData.Size);
                position += ByteConverter.FromByteArray(source, position, out worldData.LastTimePlayed);
                int weatherType;
                position += ByteConverter.FromByteArray(source, position, out weatherType);
                worldData.WeatherData.WeatherType = (WeatherType) weatherType;
                position += ByteConverter.FromByteArray(source, position,
                    out worldData.WeatherData.TimeWhenStartWeatherEvent);
                position += ByteConverter.FromByteArray(source, position,
                    out worldData.WeatherData.TimeWhenEndWeatherEvent);
                int creativeWeatherType;
                position += ByteConverter.FromByteArray(source, position, out creativeWeatherType);
                worldData.WeatherData.CreativeWeatherType = (WeatherType) creativeWeatherType;
                int portalCount;
                position += ByteConverter.FromByteArray(source, position, out portalCount);
                // Each portal is a position, a direction byte, an int dimension, the player
                // position, and a counted list of corners.
                for (var j = 0; j < portalCount; ++j)
                {
                    var portalData = new PortalData();
                    position += ByteConverter.FromByteArray(source, position, out portalData.Position);
                    portalData.IsDirectionX = source[position++] == 1;
                    int dimensionType;
                    position += ByteConverter.FromByteArray(source, position, out dimensionType);
                    // Narrowed to short before the enum cast, so only the low 16 bits survive;
                    // 65537, for example, reads as 1.
                    portalData.DimensionType = (DimensionType) (short) dimensionType;
                    position += ByteConverter.FromByteArray(source, position, out portalData.PlayerPosition);
                    int cornerCount;
                    position += ByteConverter.FromByteArray(source, position, out cornerCount);
                    // Checks the corner count against the bytes left before the array is
                    // allocated. A corrupt count then throws InvalidDataException into the catch
                    // below instead of creating an oversized array.
                    CheckCount(source, position, cornerCount);
                    portalData.Corners = new Vector3i[cornerCount];
                    for (var n = 0; n < cornerCount; ++n)
                        position += ByteConverter.FromByteArray(source, position, out portalData.Corners[n]);
                }

                int levelDifficulty;
                position += ByteConverter.FromByteArray(source, position, out levelDifficulty);
                worldData.LevelDifficulty = (LevelDifficulty) levelDifficulty;
                position += ByteConverter.FromByteArray(source, position, out length);
                position += ByteConverter.FromByteArray(source, position, length, out worldData.IconDigest);
                worldData.WasCreative = source[position++] == 1;
                position += ByteConverter.FromByteArray(source, position, out worldData.ChangedBlocksCount);
                // Only BlueprintManager.Deserialize knows the blueprint section's length, so the
                // cursor advances by the byte count it returns.
                position += BlueprintManager.Deserialize(source, position, gameData);
                if (worldData.DataVersion < 4)
                    return;
                position += ByteConverter.FromByteArray(source, position, out length);
                string peer2PeerId;
                position += ByteConverter.FromByteArray(source, position, length, out peer2PeerId);
                gameData.Peer2PeerId = peer2PeerId;
                int peer2PeerClient;
                position += ByteConverter.FromByteArray(source, position, out peer2PeerClient);
                // Stored as ints, and only exactly 1 means true, so 2 reads as false. The same
                // rule applies to the enabled flag below.
                gameData.IsPeer2PeerClient = peer2PeerClient == 1;
                int peer2PeerEnabled;
                position += ByteConverter.FromByteArray(source, position, out peer2PeerEnabled);
                gameData.IsPeer2PeerEnabled = peer2PeerEnabled == 1;
                // Diffs.Deserialize also returns the bytes it consumed, which keeps the cursor
                // aligned for the version 5 fields.
                position += gameData.Diffs.Deserialize(source, position);
                if (worldData.DataVersion < 5)
                    return;
                byte multiplayerType;
                // From version 5 on, the count of each list is a single byte, so each list holds
                // at most 255 entries.
                position += ByteConverter.FromByteArray(source, position, out multiplayerType);
                worldData.MultiplayerType = (MultiplayerType) multiplayerType;
                position += ByteConverter.FromByteArray(source, position, out worldData.LoadWholeWorld);
                byte teamSpawnPointCount;
                position += ByteConverter.FromByteArray(source, position, out teamSpawnPointCount);
                for (var k = 0; k < teamSpawnPointCount; ++k)
                {
                    byte team;
                    position += ByteConverter.FromByteArray(source, position, out team);
                    Vector3i spawnPoint;
                    position += ByteConverter.FromByteArray(source, position, out spawnPoint);
                    worldData.TeamSpawnPoints.Add((Team) team, spawnPoint);
                }

                byte dropPointCount;
                position += ByteConverter.FromByteArray(source, position, out dropPointCount);
                for (var l = 0; l < dropPointCount; ++l)
                {
                    byte team;
                    position += ByteConverter.FromByteArray(source, position, out team);
                    Vector3i dropPosition;
                    position += ByteConverter.FromByteArray(source, position, out dropPosition);
                    worldData.DropPoints.Add(new DropPointData
                    {
                        Team = (Team) team,
                        DropPosition = dropPosition
                    });
                }

                byte sacredObjectPointCount;
                position += ByteConverter.FromByteArray(source, position, out sacredObjectPointCount);
                for (var m = 0; m < sacredObjectPointCount; ++m)
                {
                    byte team;
                    position += ByteConverter.FromByteArray(source, position, out team);
                    Vector3i sacredObjectPoint;
                    position += ByteConverter.FromByteArray(source, position, out sacredObjectPoint);
                    worldData.TeamSacredObjectPoints.Add((Team) team, sacredObjectPoint);
                }

                byte distributorCount;
                position += ByteConverter.FromByteArray(source, position, out distributorCount);
                // Each distributor is an id byte cast to EntityId, a tier byte, then its position
                // and its drop position.
                for (var n = 0; n < distributorCount; ++n)
                {
                    byte id;
                    position += ByteConverter.FromByteArray(source, position, out id);
                    byte tier;
                    position += ByteConverter.FromByteArray(source, position, out tier);
                    Vector3i distributorPosition;
                    position += ByteConverter.FromByteArray(source, position, out distributorPosition);
                    Vector3i dropPosition;
                    position += ByteConverter.FromByteArray(source, position, out dropPosition);
                    worldData.Distributors.Add(new DistributorData
                    {
                        Id = (EntityId) id,
                        Tier = tier,
                        Position = distributorPosition,
                        DropPosition = dropPosition
                    });
                }

                byte traderCount;
                position += ByteConverter.FromByteArray(source, position, out traderCount);
                // Each trader is an id byte cast to EntityId, a team byte and a position.
                for (var i = 0; i < traderCount; ++i)
                {
                    byte id;
                    position += ByteConverter.FromByteArray(source, position, out id);
                    byte team;
                    position += ByteConverter.FromByteArray(source, position, out team);
                    Vector3i traderPosition;
                    position += ByteConverter.FromByteArray(source, position, out traderPosition);
                    worldData.Traders.Add(new TraderData
                    {
                        Id = (EntityId) id,
                        Team = (Team) team,
                        Position = traderPosition
                    });
                }

                if (worldData.DataVersion < 6)
                    return;
                // Version 6 and above append tile entities after the traders.
                position += gameData.Diffs.DeserializeTileEntities(source, position);
            }
            catch(Exception e)
            {
            }
        }

        /// <summary>
        /// Reads the level as an NBT file through fNbt and takes only the spawn position and the
        /// seed from it. Returns false when the file cannot be loaded or when any of SpawnPosX,
        /// SpawnPosY, SpawnPosZ or Seed is missing, which sends DeserializeUnityWorld to the binary
        /// reader. Otherwise it returns true.
        /// </summary>
        private static bool DeserializeNbt(WELDAZO.TCraft.GameData gameData, string levelPath)
        {
            NbtCompound rootTag;
            try
            {
                // Converted to a system path because fNbt opens the file directly. Any load or
                // parse exception turns into a false return.
                var nbtFile = new NbtFile(Storage.GetSystemPath(levelPath));
                rootTag = nbtFile.RootTag;
            }
            catch (Exception e)
            {
                return false;
            }

            // Reset to zero first. An early false return then leaves only the coordinates read so
            // far, for example X set with Y and Z still zero.
            gameData.WorldData.WorldSpawnPosition = Vector3i.Zero;
            var spawnPosXTag = rootTag.Get<NbtInt>(SPAWN_POS_X);
            if (spawnPosXTag == null) return false;
            gameData.WorldData.WorldSpawnPosition.X = spawnPosXTag.Value;
            var spawnPosYTag = rootTag.Get<NbtInt>(SPAWN_POS_Y);
            if (spawnPosYTag == null) return false;
            gameData.WorldData.WorldSpawnPosition.Y = spawnPosYTag.Value;
            var spawnPosZTag = rootTag.Get<NbtInt>(SPAWN_POS_Z);
            if (spawnPosZTag == null) return false;
            gameData.WorldData.WorldSpawnPosition.Z = spawnPosZTag.Value;
            var seedTag = rootTag.Get<NbtLong>(SEED);
            if (seedTag == null) return false;
            gameData.WorldData.RandomSeed = seedTag.Value;
            // A Player compound overrides the root spawn with its SpawnX, Spawny and Spawnz
            // values. These indexer reads are outside any try, so an exception from them
            // propagates out of DeserializeUnityWorld.
            var playerTag = rootTag.Get<NbtCompound>(PLAYER);
            if (playerTag != null)
            {
                gameData.WorldData.WorldSpawnPosition.X = playerTag[SPAWN_X].IntValue;
                gameData.WorldData.WorldSpawnPosition.Y = playerTag[SPAWN_Y].IntValue;
                gameData.WorldData.WorldSpawnPosition.Z = playerTag[SPAWN_Z].IntValue;
            }

            // Because of the break, the first compound in the Players list wins over both earlier
            // sources and later entries are ignored. A root spawn of (0,64,0), a Player spawn of
            // (5,70,5) and a first Players entry at (9,65,9) yield (9,65,9).
            var playersTag = rootTag.Get<NbtList>(PLAYERS);
            if (playersTag != null)
                foreach (var playersEntry in playersTag.OfType<NbtCompound>())
                {
                    if (playersEntry == null) continue;
                    gameData.WorldData.WorldSpawnPosition.X = playersEntry[SPAWN_X].IntValue;
                    gameData.WorldData.WorldSpawnPosition.Y = playersEntry[SPAWN_Y].IntValue;
                    gameData.WorldData.WorldSpawnPosition.Z = playersEntry[SPAWN_Z].IntValue;
                    break;
                }

            return true;
        }
        
        /// <summary>
        /// Parses one player record starting at offset and returns its length in bytes. Identity,
        /// positions, rotation, vitals, flags, dimension, SelectedId and FireDuration are stored on
        /// player. The rest of the record is walked in order so the returned length covers it. The
        /// leading short version selects the item and entity formats.
        /// </summary>
        private static int DeserializePlayer(byte[] source, int offset, out PlayerData player)
        {
            player = new PlayerData();
            var position = offset;
            short version;
            position += ByteConverter.FromByteArray(source, position, out version);
            int length;
            position += ByteConverter.FromByteArray(source, position, out length);
            // PlayerId is length-prefixed like the other strings in the level.
            position += ByteConverter.FromByteArray(source, position, length, out player.PlayerId);
            position += ByteConverter.FromByteArray(source, position, out player.SpawnPosition);
            position += ByteConverter.FromByteArray(source, position, out player.PreviousSpawnPosition);
            position += ByteConverter.FromByteArray(source, position, out player.PreviousPlayerSafePosition);
            position += ByteConverter.FromByteArray(source, position, out player.RespawnPosition);
            position += ByteConverter.FromByteArray(source, position, out player.PortalPosition);
            position += ByteConverter.FromByteArray(source, position, out player.PlayerRotation.X);
            position += ByteConverter.FromByteArray(source, position, out player.PlayerRotation.Y);
            // The record stores only the X and Y rotation; Z is set to zero.
            player.PlayerRotation.Z = 0.0f;
            position += ByteConverter.FromByteArray(source, position, out player.HealthLevel);
            position += ByteConverter.FromByteArray(source, position, out player.TotalExperience);
            position += ByteConverter.FromByteArray(source, position, out player.FoodLevel);
            position += ByteConverter.FromByteArray(source, position, out player.ExhaustionLevel);
            position += ByteConverter.FromByteArray(source, position, out player.SaturationLevel);
            position += ByteConverter.FromByteArray(source, position, out player.Absorption);
            position += ByteConverter.FromByteArray(source, position, out player.ArmorLevel);
            position += ByteConverter.FromByteArray(source, position, out player.OxygenLevel);
            position += ByteConverter.FromByteArray(source, position, out player.IsFlying);
            int dimensionType;
            position += ByteConverter.FromByteArray(source, position, out dimensionType);
            player.DimensionType = (DimensionType) (short) dimensionType;
            position += ByteConverter.FromByteArray(source, position, out player.TeleportationIsInProgress);
            Vector3i position1;
            position += ByteConverter.FromByteArray(source, position, out position1);
            Vector3i dropPosition;
            position += ByteConverter.FromByteArray(source, position, out dropPosition);
            // Three ints follow the two vectors and are read only for their width.
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            int firstItemCount;
            position += ByteConverter.FromByteArray(source, position, out firstItemCount);
            // Item format depends on the version: below 3 uses LegacyDeserializeItem, exactly 3
            // uses DeserializeItem with format 1, and 4 or above uses format 2. The second item
            // list below makes the same choice.
            for (var index = 0; index < firstItemCount; ++index)
                if (version < 3)
                    position += LegacyDeserializeItem(source, position);
                else if (version < 4)
                    position += DeserializeItem(source, position, 1);
                else
                    position += DeserializeItem(source, position, 2);
            int enchantmentTableCount;
            position += ByteConverter.FromByteArray(source, position, out enchantmentTableCount);
            for (var index = 0; index < enchantmentTableCount; ++index)
                position += DeserializeEnchantmentTableRecords(source, position);
            int firstIntListCount;
            position += ByteConverter.FromByteArray(source, position, out firstIntListCount);
            for (var index = 0; index < firstIntListCount; ++index)
            {
                position += ByteConverter.FromByteArray(source, position, out int _);
            }

            int secondItemCount;
            position += ByteConverter.FromByteArray(source, position, out secondItemCount);
            for (var index = 0; index < secondItemCount; ++index)
                if (version < 3)
                    position += LegacyDeserializeItem(source, position);
                else if (version < 4)
                    position += DeserializeItem(source, position, 1);
                else
                    position += DeserializeItem(source, position, 2);
            int questCount;
            position += ByteConverter.FromByteArray(source, position, out questCount);
            for (var index = 0; index < questCount; ++index)
                position += DeserializeQuest(source, position);
            int secondIntListCount;
            position += ByteConverter.FromByteArray(source, position, out secondIntListCount);
            for (var index = 0; index < secondIntListCount; ++index)
            {
                position += ByteConverter.FromByteArray(source, position, out int _);
            }

            int thirdIntListCount;
            position += ByteConverter.FromByteArray(source, position, out thirdIntListCount);
            for (var index = 0; index < thirdIntListCount; ++index)
            {
                position += ByteConverter.FromByteArray(source, position, out int _);
            }

            position += ByteConverter.FromByteArray(source, position, out player.SelectedId);
            int potionCount;
            position += ByteConverter.FromByteArray(source, position, out potionCount);
            // Each potion record is an int type, then Lvl, Duration and FullDuration, read in that
            // order.
            PotionData potionData = default;
            for (var index = 0; index < potionCount; ++index)
            {
                int potionType;
                position += ByteConverter.FromByteArray(source, position, out potionType);
                potionData.PotionType = (PotionType) potionType;
                position += ByteConverter.FromByteArray(source, position, out potionData.Lvl);
                position += ByteConverter.FromByteArray(source, position, out potionData.Duration);
                position += ByteConverter.FromByteArray(source, position, out potionData.FullDuration);
            }

            position += ByteConverter.FromByteArray(source, position, out player.FireDuration);
            int entityCount;
            position += ByteConverter.FromByteArray(source, position, out entityCount);
            // Validated before either branch, so the List capacity below cannot be set from a
            // count larger than the bytes remaining.
            CheckCount(source, position, entityCount);
            // Version 1 records use the pointer-based mob entity format; every later version uses
            // EntitySerializerExtensions.DeserializeEntity.
            if (version == 1)
            {
                for (var index = 0; index < entityCount; ++index)
                {
                    EntityData entity;
                    position += DeserializeMobEntityData(source, position, out entity);
                }
            }
            else
            {
                var entityDataList = new List<EntityData>(entityCount);
                for (var index = 0; index < entityCount; ++index)
                    position += EntitySerializerExtensions.DeserializeEntity(source, position, entityDataList, int.MaxValue);
            }


            // The number of bytes consumed, which the caller adds to its own cursor.
            return position - offset;
        }

        /// <summary>
        /// Passes the item format number, 1 or 2 from DeserializePlayer, to
        /// ItemSerializerExtensions.DeserializeItem and returns the bytes it consumed.
        /// </summary>
        private static int DeserializeItem(byte[] source, int offset, byte version)
        {
            return ItemSerializerExtensions.DeserializeItem(source, offset, version);
        }

        /// <summary>
        /// Parses a pre-version-3 item by pinning the array and reading it as an
        /// ItemSerializer.ItemCfg through Deserialize_U. The first check makes sure a whole ItemCfg
        /// fits after offset before the cast. The second check rejects a returned size that is
        /// negative or runs past the end, so the caller's cursor stays inside the array.
        /// </summary>
        private static unsafe int LegacyDeserializeItem(byte[] source, int offset)
        {
            if (offset < 0 || offset >= source.Length || source.Length - offset < sizeof(ItemSerializer.ItemCfg))
                throw new InvalidDataException("Item data exceeds the level data.");
            fixed (byte* sourcePtr = &source[offset])
            {
                var size = ItemSerializer.Deserialize_U((ItemSerializer.ItemCfg*) sourcePtr);
                if (size < 0 || size > source.Length - offset)
                    throw new InvalidDataException("Item data exceeds the level data.");
                return size;
            }
        }

        /// <summary>
        /// Rejects a negative count or position, and any count larger than the bytes left, on the
        /// rule that every element takes at least one byte. Writing the test as count &gt; Length -
        /// position keeps it from overflowing. For a 100-byte array at position 90, a count of 10
        /// passes and 11 throws.
        /// </summary>
        private static void CheckCount(byte[] source, int position, int count)
        {
            if (count < 0 || position < 0 || count > source.Length - position)
                throw new InvalidDataException("Element count exceeds the level data.");
        }

        /// <summary>
        /// Skips one enchantment table record and returns its length. The record is a short, eight
        /// bytes skipped as two fixed four-byte steps, five ints, then a counted list. Each list
        /// entry is an int plus a counted list of int pairs. No values are kept.
        /// </summary>
        private static int DeserializeEnchantmentTableRecords(byte[] source, int offset)
        {
            var position = offset;
            position += ByteConverter.FromByteArray(source, position, out short _);
            position += 4;
            position += 4;
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            position += ByteConverter.FromByteArray(source, position, out int _);
            int entryCount;
            position += ByteConverter.FromByteArray(source, position, out entryCount);
            for (var index = 0; index < entryCount; ++index)
            {
                position += ByteConverter.FromByteArray(source, position, out int _);
                int pairCount;
                position += ByteConverter.FromByteArray(source, position, out pairCount);
                for (var pairIndex = 0; pairIndex < pairCount; ++pairIndex)
                {
                    position += ByteConverter.FromByteArray(source, position, out int _);
                    position += ByteConverter.FromByteArray(source, position, out int _);
                }
            }

            return position - offset;
        }

        /// <summary>
        /// Skips one quest record: a short, four raw bytes, a long, then a counted list. Each list
        /// entry is an int followed by 28 fixed bytes (4 + 4 + 12 + 4 + 4). Three entries therefore
        /// cover three ints plus 84 skipped bytes.
        /// </summary>
        private static int DeserializeQuest(byte[] source, int offset)
        {
            var position = offset;
            position += ByteConverter.FromByteArray(source, position, out short _);
            position += 4;
            int entryCount;
            position += ByteConverter.FromByteArray(source, position, out long _);
            position += ByteConverter.FromByteArray(source, position, out entryCount);
            for (var index = 0; index < entryCount; ++index)
            {
                position += ByteConverter.FromByteArray(source, position, out int _);
                position += 4;
                position += 4;
                position += 12;
                position += 4;
                position += 4;
            }

            return position - offset;
        }

        /// <summary>
        /// Parses a version 1 entity record by pinning the array at offset and passing the address
        /// to EntitySerializer.LoadEntity_U, which fills entity and returns its size. The offset
        /// check runs before &amp;source[offset] is taken. The size check keeps the returned length
        /// within the array.
        /// </summary>
        private static unsafe int DeserializeMobEntityData(byte[] source, int offset, out EntityData entity)
        {
            if (offset < 0 || offset >= source.Length)
                throw new InvalidDataException("Entity data exceeds the level data.");
            fixed (byte* sourcePtr = &source[offset])
            {
                entity = new EntityData();
                var size = EntitySerializer.LoadEntity_U((IntPtr) sourcePtr, ref entity);
                if (size < 0 || size > source.Length - offset)
                    throw new InvalidDataException("Entity data exceeds the level data.");
                return size;
            }
        }

        /// <summary>
        /// Scratch space for Serialize. Being static, it is shared by every call, and only its
        /// first position bytes are written out. A direct index write past its 4096 bytes throws
        /// into the first catch in Serialize.
        /// </summary>
        private static readonly byte[] _buffer = new byte[4096];
    }
}
