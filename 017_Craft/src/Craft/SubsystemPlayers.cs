using System.Collections.Generic;
using System.Globalization;
using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib.Network;

namespace Craft
{
    /// <summary>
    /// The players of the world, saved under "Players" by number from 1. A player entity added to
    /// the world takes the first player data without a creature (a new one, spawning at the
    /// world's spawn, when there is none); the first player is the local one.
    /// </summary>
    public class SubsystemPlayers : Subsystem
    {
        private readonly List<ComponentPlayer> m_componentPlayers = new List<ComponentPlayer>();

        public List<PlayerData> PlayersData { get; } = new List<PlayerData>();

        public Vector3 GlobalSpawnPosition { get; set; }

        public ReadOnlyList<ComponentPlayer> ComponentPlayers => new ReadOnlyList<ComponentPlayer>(m_componentPlayers);

        public override void Load(ValuesDictionary valuesDictionary)
        {
            GlobalSpawnPosition = valuesDictionary.GetValue("GlobalSpawnPosition", Vector3.Zero);
            ValuesDictionary players = valuesDictionary.GetValue<ValuesDictionary>("Players", null);
            for (int i = 1; players != null && players.ContainsKey(i.ToString(CultureInfo.InvariantCulture)); i++)
            {
                ValuesDictionary values = players.GetValue<ValuesDictionary>(i.ToString(CultureInfo.InvariantCulture));
                PlayersData.Add(new PlayerData
                {
                    SpawnPosition = values.GetValue("SpawnPosition", GlobalSpawnPosition),
                    DimensionType = values.GetValue("DimensionType", DimensionType.Upper)
                });
            }
            // The world's cells are those of the dimension the first player is in.
            if (PlayersData.Count > 0)
                Project.SSTerrain.DimensionType = PlayersData[0].DimensionType;
        }

        public override void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("GlobalSpawnPosition", GlobalSpawnPosition);
            var players = new ValuesDictionary();
            for (int i = 0; i < PlayersData.Count; i++)
            {
                var values = new ValuesDictionary();
                values.SetValue("SpawnPosition", PlayersData[i].SpawnPosition);
                values.SetValue("DimensionType", PlayersData[i].DimensionType);
                players.SetValue((i + 1).ToString(CultureInfo.InvariantCulture), values);
            }
            valuesDictionary.SetValue("Players", players);
        }

        /// <summary>
        /// Adds a player to the world: its data, and its creature at its spawn.
        /// </summary>
        public void AddPlayerData(PlayerData playerData)
        {
            PlayersData.Add(playerData);
            Entity entity = DatabaseManager.CreateEntity(Project, "Player", true);
            entity.FindComponent<ComponentBody>(true).Position = playerData.SpawnPosition;
            Project.AddEntity(entity);
        }

        public override void OnEntityAdded(Entity entity)
        {
            ComponentPlayer componentPlayer = entity.FindComponent<ComponentPlayer>();
            if (componentPlayer == null)
            {
                return;
            }
            PlayerData playerData = PlayersData.Find(p => p.ComponentPlayer == null);
            if (playerData == null)
            {
                playerData = new PlayerData { SpawnPosition = GlobalSpawnPosition };
                PlayersData.Add(playerData);
            }
            playerData.ComponentPlayer = componentPlayer;
            componentPlayer.PlayerData = playerData;
            m_componentPlayers.Add(componentPlayer);
        }

        public override void OnEntityRemoved(Entity entity)
        {
            ComponentPlayer componentPlayer = entity.FindComponent<ComponentPlayer>();
            if (componentPlayer != null)
            {
                componentPlayer.PlayerData.ComponentPlayer = null;
                m_componentPlayers.Remove(componentPlayer);
            }
        }
    }
}
