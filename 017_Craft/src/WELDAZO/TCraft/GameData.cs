using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A world as the shared-worlds list and the world files of the older game hand it over.
    /// </summary>
    public class GameData
    {
        public WorldData WorldData = new WorldData();

        public List<XCraft.Craft.WorldConverter.PlayerData> PlayerData = new List<XCraft.Craft.WorldConverter.PlayerData>();

        public DiffController Diffs = new DiffController();

        public string Peer2PeerId;

        public bool IsPeer2PeerClient;

        public bool IsPeer2PeerEnabled;
    }
}
