using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using CoreEntity;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The world's creatures. While spawning is on (XSettings.CreatureSpawnEnable and the world's
    /// CreatureSpawnEnable), now and then a creature of a template in the database spawns on the
    /// grass some way from a player, until the world holds MaxCreatures; on the peaceful
    /// difficulty no hostile mob spawns.
    /// </summary>
    public partial class SubsystemCreatureSpawn : Subsystem, IUpdateable
    {
        private const int MaxCreatures = 8;

        private const double SpawnInterval = 2.0;

        private const float MinSpawnDistance = 12f;

        private const float MaxSpawnDistance = 24f;

        private readonly List<ComponentCreature> m_creatures = new List<ComponentCreature>();

        private readonly Core.Random m_random = new Core.Random();

        private double m_nextSpawnTime;

        public IEnumerable<ComponentCreature> Creatures => m_creatures;

        public int UpdateOrder => 0;

        /// <summary>
        /// Animals that attack when near, the wolf among them.
        /// </summary>
        public static bool IsAggressiveAnimal(EntityId entityId)
        {
            return entityId == EntityId.Wolf || entityId == EntityId.Lion || entityId == EntityId.GrizzlyBear || entityId == EntityId.PolarBear || entityId == EntityId.AggressiveFish;
        }

        public void Update(float dt)
        {
            if (!XSettings.CreatureSpawnEnable || !Project.SSGameInfo.WorldSettings.CreatureSpawnEnable || Project.SSTime.GameTime < m_nextSpawnTime)
            {
                return;
            }
            m_nextSpawnTime = Project.SSTime.GameTime + SpawnInterval;
            ComponentPlayer[] players = Project.SSPlayers.ComponentPlayers.ToArray();
            if (players.Length == 0 || m_creatures.Count(c => !(c is ComponentPlayer)) >= MaxCreatures)
            {
                return;
            }
            // The creature templates: those named for a kind of entity, other than the player's,
            // that have a creature.
            EntityId[] kinds = Enum.GetValues<EntityId>().Where(id => id != EntityId.Player && !(SettingsManager.LevelDifficulty == LevelDifficulty.Peaceful && IsHostileMob(id))
                && DatabaseManager.GameDatabase.Database.FindDatabaseObject(id.ToString(), DatabaseManager.GameDatabase.EntityTemplateType, false)?.NestingChildren.Any(c => c.Name == "Creature") == true).ToArray();
            if (kinds.Length == 0)
            {
                return;
            }
            Vector3 near = players[m_random.UniformInt(0, players.Length - 1)].Body.Position;
            float angle = m_random.UniformFloat(0f, MathUtils.PI * 2f), distance = m_random.UniformFloat(MinSpawnDistance, MaxSpawnDistance);
            int x = Terrain.ToCell(near.X + distance * MathUtils.Cos(angle)), z = Terrain.ToCell(near.Z + distance * MathUtils.Sin(angle));
            Terrain terrain = Project.SSTerrain.Terrain;
            if (terrain.GetChunkAtCell(x, z) == null)
            {
                return;
            }
            // The ground is grass, which the animals graze, open to the sky.
            int y = terrain.CalculateTopmostCellHeight(x, z);
            if (terrain.GetCellContents(x, y, z) == (int)ItemId.Grass_Block)
            {
                SpawnEntity(kinds[m_random.UniformInt(0, kinds.Length - 1)].ToString(), new Vector3(x + 0.5f, y + 1, z + 0.5f), true, null);
            }
        }

        public override void OnEntityAdded(Entity entity)
        {
            m_creatures.AddRange(entity.FindComponents<ComponentCreature>());
        }

        public override void OnEntityRemoved(Entity entity)
        {
            foreach (ComponentCreature creature in entity.FindComponents<ComponentCreature>())
            {
                m_creatures.Remove(creature);
            }
        }
    }
}
