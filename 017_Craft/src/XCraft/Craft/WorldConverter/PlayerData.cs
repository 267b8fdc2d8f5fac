/*
 * A plain data holder with public fields for one player's saved state: rotation, hotbar, spawn and
 * safe positions, survival levels, experience, enchantment table records, dimension, portal, fire
 * and quest progress. HasSlept, IsFlying and TeleportationIsInProgress are stored as ints rather
 * than bools.
 */
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Game.GameLogic.Enchantment;
using Core;

namespace XCraft.Craft.WorldConverter
{
    public class PlayerData
    {
        public Vector3 PlayerRotation;
        public int SelectedId;
        /// <summary>
        /// The list fields start empty rather than null, so a freshly built instance can be filled
        /// or read without null checks.
        /// </summary>
        public List<int> HotbarIds = new List<int>();
        public string PlayerId;
        public Vector3i SpawnPosition;
        public Vector3i RespawnPosition;
        public int HasSlept;
        public Vector3i PreviousSpawnPosition;
        public Vector3i PreviousPlayerSafePosition;
        public int FoodLevel;
        public float SaturationLevel;
        public float ExhaustionLevel;
        public float HealthLevel;
        public int ArmorLevel;
        public int OxygenLevel;
        public float Absorption;
        public float TotalExperience;
        public List<EnchantmentTableRecords> EnchantmentTables = new List<EnchantmentTableRecords>();
        public int IsFlying;
        public DimensionType DimensionType;
        public Vector3i PortalPosition;
        public int TeleportationIsInProgress;
        public int FireDuration;
        public List<int> CompletedQuests = new List<int>();
        public List<int> UncollectedQuestsGold = new List<int>();
    }
}
