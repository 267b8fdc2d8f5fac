/*
 * Keeps one shared set of network fields: server port and address, two key strings, a name, a
 * protocol version, a flag, a clone id and a provider. GetInstance builds it once from the
 * constructor's built-in values and then overlays them from a JSON file in storage. SaveSettings
 * writes the current public fields back to that same file. Stored values are applied only when
 * their ServerIP and ProtocolVersion match the values the instance already holds, so changing
 * either built-in value makes the next load ignore the whole stored file. Load and save failures
 * are logged and swallowed.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using Core;

namespace XCraft.Craft.Balancer
{
    [Obsolete("used for supporting transition from balancer to REST. For saving user identities use SettingsManager instead.")]
    public class GlobalNetworkSettings
    {
        private static GlobalNetworkSettings m_globalInstance;

        public int ServerPort;
        public string ServerIP;
        public string PublicKey;
        public string PrivateKey;
        public string Name;
        public string ProtocolVersion;
        public bool ProVersion;
        public CloneId Clone;
        public Provider Provider;

        /// <summary>
        /// The first call constructs the instance and reads the file; later calls return that same
        /// object without reading again, so the file is reread only through an explicit
        /// LoadSettings call.
        /// </summary>
        public static GlobalNetworkSettings GetInstance()
        {
            if (m_globalInstance == null)
            {
                m_globalInstance = new GlobalNetworkSettings();
                m_globalInstance.LoadSettings();
            }
            return m_globalInstance;
        }

        #region Serialization stuff

        private static IXCraftLogger Logger = LoggerFactory.GetLogger("XCraft.Craft.Balancer.GlobalNetworkSettings");

        /// <summary>
        /// On first access these are the values LoadSettings compares the stored ServerIP and
        /// ProtocolVersion against, and they remain in effect if the file is missing, unreadable or
        /// rejected.
        /// </summary>
        private GlobalNetworkSettings()
        {
            ServerPort = 1119;
            ServerIP = "game1.example";
            PublicKey = "";
            PrivateKey = "";
            Name = "";
            ProtocolVersion = "4.1.0";
            ProVersion = false;
            Clone = CloneId.TerraCraft;
            Provider = Provider.Google;
        }

        public void LoadSettings()
        {
            try
            {
                if (Storage.FileExists("data:/NetworkSettings.json"))
                {
                    using (StreamReader reader = new StreamReader(Storage.OpenFile("data:/NetworkSettings.json", OpenFileMode.Read)))
                    {
                        string data = reader.ReadToEnd();
                        GlobalNetworkSettings settings = JsonConvert.DeserializeObject<GlobalNetworkSettings>(data);

                        // The comparison is against whatever the fields hold at call time. For
                        // example, if the file stores ServerIP "game2.example" while the instance
                        // holds "game1.example", hasNewIp is true and no stored field is copied,
                        // not even the name or keys.
                        bool hasNewIp = ServerIP != settings.ServerIP;
                        bool hasNewVersion = ProtocolVersion != settings.ProtocolVersion;

                        if (!hasNewIp && !hasNewVersion)
                        {
                            ServerPort = settings.ServerPort;
                            ServerIP = settings.ServerIP;
                            PublicKey = settings.PublicKey;
                            PrivateKey = settings.PrivateKey;
                            Name = settings.Name;
                            ProtocolVersion = settings.ProtocolVersion;
                            ProVersion = settings.ProVersion;
                            Clone = settings.Clone;
                            Provider = settings.Provider;
                        }
                    }

                    // Logged whenever the file exists and parsing finishes, including when the
                    // stored values were rejected above.
                    Logger.LogInformation("Loaded NetworkSettings.");
                }
            }
            catch (Exception e)
            {
                // A malformed file lands here, and so does an empty one, because a null result
                // throws on the first field access; the fields keep their prior values.
                Logger.LogError(e, "Loading NetworkSettings failed.");
            }
        }

        public void SaveSettings()
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(Storage.OpenFile("data:/NetworkSettings.json", OpenFileMode.Create)))
                {
                    // Serializes every public field of this instance, so the file gets the same
                    // shape that LoadSettings reads back.
                    string savedata = JsonConvert.SerializeObject(this);
                    writer.Write(savedata);
                }

                Logger.LogInformation("Saved NetworkSettings");
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Saving NetworkSettings failed.");
            }
        }

        #endregion Serialization stuff
    }
}
