using System.Linq;
using WELDAZO.CraftLib;

namespace Craft
{
    public partial class SubsystemCreatureSpawn
    {
        private static readonly EntityId[] HostileMobs =
        {
            EntityId.BlackSkeleton, EntityId.Creeper, EntityId.Enderman, EntityId.Ghast, EntityId.Mantis, EntityId.Mummy, EntityId.Scorpion,
            EntityId.Skeleton, EntityId.Slime, EntityId.SlimeBig, EntityId.SlimeTiny, EntityId.Spider, EntityId.Witch, EntityId.Zombie,
            EntityId.ZombieBaby, EntityId.ZombieTrader, EntityId.ZombieTraderBaby
        };

        /// <summary>
        /// A mob that goes for the player on its own.
        /// </summary>
        public static bool IsHostileMob(EntityId entityId) => HostileMobs.Contains(entityId);

        /// <summary>
        /// On the peaceful difficulty the world keeps no hostile mobs: those in it are taken out.
        /// </summary>
        public void DeleteAgressiveMobs()
        {
            if (SettingsManager.LevelDifficulty != LevelDifficulty.Peaceful)
                return;
            foreach (ComponentCreature creature in m_creatures.Where(c => IsHostileMob(c.EntityId)).ToList())
                Project.RemoveEntity(creature.Entity, true);
        }
    }
}
