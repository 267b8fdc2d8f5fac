/*
 * Extension helpers that turn Direction values into 2D and 3D unit vectors and do integer vector
 * arithmetic. They also give a table-driven cross product of directions and map between
 * localization, multiplayer-mode and shared-world sort enums and UI elements. ThornsDamage applies
 * thorns retaliation to an attacker. CrossHelper fills a 64-entry table once, when the type is
 * first used: for each pair it converts both directions with ToV3i, takes the integer Cross and
 * maps the result back, and later lookups just index that table. The enum mappers fall back to a
 * neutral or default value for any input they do not list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;
using Core;
using XCraft.Craft.Items;

namespace XCraft.Craft.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// West maps to positive X and East to negative X; Up, Down and anything unlisted give the
        /// zero vector.
        /// </summary>
        public static Vector2 ToV2(this Direction direction)
        {
            switch (direction)
            {
                case Direction.North:
                    return Vector2.UnitY;
                case Direction.South:
                    return -Vector2.UnitY;
                case Direction.West:
                    return Vector2.UnitX;
                case Direction.East:
                    return -Vector2.UnitX;
                default:
                    return Vector2.Zero;
            }
        }

        /// <summary>
        /// Unlike ToV2, this also covers Up and Down; unlisted values give the zero vector.
        /// </summary>
        public static Vector3 ToV3(this Direction dir)
        {
            switch (dir)
            {
                case Direction.Up:
                    return Vector3.Up;
                case Direction.Down:
                    return Vector3.Down;
                case Direction.North:
                    return Vector3.Forward;
                case Direction.South:
                    return Vector3.Back;
                case Direction.East:
                    return Vector3.Right;
                case Direction.West:
                    return Vector3.Left;
                default:
                    return Vector3.Zero;
            }
        }

        public static Vector3i ToV3i(this Direction dir)
        {
            switch (dir)
            {
                case Direction.Up:
                    return Vector3i.Up;
                case Direction.Down:
                    return Vector3i.Down;
                case Direction.North:
                    return Vector3i.Forward;
                case Direction.South:
                    return Vector3i.Back;
                case Direction.East:
                    return Vector3i.Right;
                case Direction.West:
                    return Vector3i.Left;
                default:
                    return Vector3i.Zero;
            }
        }

        /// <summary>
        /// Unpacks a cell index laid out as y in bits 8 and up, x in bits 4–7 and z in bits 0–3,
        /// the same layout the world converter loops use. Example: 291 gives y = 291 &gt;&gt; 8 =
        /// 1, leaving 35; then x = 35 &gt;&gt; 4 = 2, leaving 3, so z = 3 and the result is (2, 1,
        /// 3).
        /// </summary>
        public static Vector3i ToV3i(this int index)
        {
            int y = index >> 8;
            index -= y << 8;
            int x = index >> 4;
            index -= x << 4;
            int z = index;
            return new Vector3i(x, y, z);
        }

        public static int Dot(this Vector3i d1, Vector3i d2)
        {
            return d1.X * d2.X + d1.Y * d2.Y + d1.Z * d2.Z;
        }

        public class CrossHelper
        {
            /// <summary>
            /// Indexed by d1 * 8 + d2, so every Direction value used must have an underlying value
            /// from 0 to 7 to stay within the 64 slots; pairs never filled hold the enum's zero
            /// value.
            /// </summary>
            private static readonly Direction[] Cache = new Direction[64];

            public static Direction Cross(Direction d1, Direction d2)
            {
                return Cache[Index(d1, d2)];
            }

            /// <summary>
            /// Fills the slot for every ordered pair of the eight listed values, 64 in all, so
            /// Cross never computes at lookup time.
            /// </summary>
            static CrossHelper()
            {
                Direction[] dirs = {
                    Direction.Default, Direction.Down, Direction.East, Direction.None, Direction.North, Direction.South,
                    Direction.Up, Direction.West
                };

                foreach (Direction d1 in dirs)
                {
                    foreach (Direction d2 in dirs)
                    {
                        Cache[Index(d1, d2)] = CrossCalculation(d1, d2);
                    }
                }
            }

            /// <summary>
            /// None and Default operands, equal directions and opposite directions all give None,
            /// because their cross product is either undefined or the zero vector. Any other pair
            /// goes through the integer cross product and is converted back to a Direction.
            /// </summary>
            public static Direction CrossCalculation(Direction a, Direction b)
            {
                if (a == Direction.None || a == Direction.Default ||
                    b == Direction.None || b == Direction.Default ||
                    a == b || a == b.Anti())
                {
                    return Direction.None;
                }
                return a.ToV3i().Cross(b.ToV3i()).ToDirrection();
            }

            /// <summary>
            /// Packs two directions into one table slot; for instance underlying values 2 and 5
            /// give slot 21.
            /// </summary>
            private static byte Index(Direction d1, Direction d2) => (byte)((byte)d1 * 8 + (byte)d2);
        }

        /// <summary>
        /// Returns the opposite of the six axis directions; None, Default and anything else give
        /// None.
        /// </summary>
        public static Direction Anti(this Direction d)
        {
            switch (d)
            {
                case Direction.Down:
                    return Direction.Up;
                case Direction.Up:
                    return Direction.Down;
                case Direction.West:
                    return Direction.East;
                case Direction.East:
                    return Direction.West;
                case Direction.South:
                    return Direction.North;
                case Direction.North:
                    return Direction.South;
                default:
                    return Direction.None;
            }
        }

        public static Direction Cross(this Direction d1, Direction d2)
        {
            return CrossHelper.Cross(d1, d2);
        }

        /// <summary>
        /// The components are ordered so that the result is the negation of the usual a × b. For
        /// example, (1,0,0) with (0,1,0) gives x = 0·1 − 0·0 = 0, y = 1·0 − 0·0 = 0 and z = 0·0 −
        /// 1·1 = −1, that is (0,0,−1). The direction table is built from this ordering.
        /// </summary>
        public static Vector3i Cross(this Vector3i d1, Vector3i d2)
        {
            return new Vector3i(d1.Z * d2.Y - d1.Y * d2.Z, d1.X * d2.Z - d1.Z * d2.X, d1.Y * d2.X - d1.X * d2.Y);
        }

        /// <summary>
        /// Thai maps to UIElement.Thailand, and any language not listed falls back to English.
        /// </summary>
        public static UIElement ToUIElement(this LocalizationType localizationType)
        {
            switch (localizationType)
            {
                case LocalizationType.English:
                    return UIElement.English;
                case LocalizationType.Russian:
                    return UIElement.Russian;
                case LocalizationType.Spanish:
                    return UIElement.Spanish;
                case LocalizationType.Portuguese:
                    return UIElement.Portuguese;
                case LocalizationType.Turkish:
                    return UIElement.Turkish;
                case LocalizationType.ChineseSimplified:
                    return UIElement.ChineseSimplified;
                case LocalizationType.French:
                    return UIElement.French;
                case LocalizationType.Arabic:
                    return UIElement.Arabic;
                case LocalizationType.Vietnamese:
                    return UIElement.Vietnamese;
                case LocalizationType.Indonesian:
                    return UIElement.Indonesian;
                case LocalizationType.Polish:
                    return UIElement.Polish;
                case LocalizationType.German:
                    return UIElement.German;
                case LocalizationType.Italian:
                    return UIElement.Italian;
                case LocalizationType.Thai:
                    return UIElement.Thailand;
                case LocalizationType.Korean:
                    return UIElement.Korean;

                default:
                    return UIElement.English;
            }
        }

        public static Vector3 Round(this Vector3 vector3, int digits)
        {
            return new Vector3(MathUtils.Round(vector3.X, digits), MathUtils.Round(vector3.Y, digits), MathUtils.Round(vector3.Z, digits));
        }

        /// <summary>
        /// Spectator is not counted as a minigame here, even though it has a shared-world sort
        /// type.
        /// </summary>
        public static bool IsMinigameWorld(this MultiplayerType type)
        {
            return type == MultiplayerType.SnowballFight ||
                   type == MultiplayerType.EggWars ||
                   type == MultiplayerType.BedWars;
        }
        
        public static bool IsSnowballFight(this MultiplayerType type)
        {
            return type == MultiplayerType.SnowballFight;
        }

        public static bool IsEggWars(this MultiplayerType type)
        {
            return type == MultiplayerType.EggWars;
        }

        /// <summary>
        /// Together with ToMultiplayerType, this gives a round trip for the four listed modes, with
        /// Spectator paired with EditorsChoice; everything else maps to None in both directions.
        /// </summary>
        public static SharedWorldSortType ToSharedWorldSortType(this MultiplayerType multiplayerType)
        {
            switch (multiplayerType)
            {
                case MultiplayerType.BedWars:
                    return SharedWorldSortType.BedWars;
                case MultiplayerType.EggWars:
                    return SharedWorldSortType.EggWars;
                case MultiplayerType.SnowballFight:
                    return SharedWorldSortType.SnowballFight;
                case MultiplayerType.Spectator:
                    return SharedWorldSortType.EditorsChoice;
                default:
                    return SharedWorldSortType.None;
            }
        }

        public static MultiplayerType ToMultiplayerType(this SharedWorldSortType sharedWorldSortType)
        {
            switch (sharedWorldSortType)
            {
                case SharedWorldSortType.BedWars:
                    return MultiplayerType.BedWars;
                case SharedWorldSortType.EggWars:
                    return MultiplayerType.EggWars;
                case SharedWorldSortType.SnowballFight:
                    return MultiplayerType.SnowballFight;
                case SharedWorldSortType.EditorsChoice:
                    return MultiplayerType.Spectator;
                default:
                    return MultiplayerType.None;
            }
        }

        /// <summary>
        /// EditorsChoice has no info element and, like any unlisted value, yields UIElement.None.
        /// </summary>
        public static UIElement ToUIElementInfo(this SharedWorldSortType sharedWorldSortType)
        {
            switch (sharedWorldSortType)
            {
                case SharedWorldSortType.BedWars:
                    return UIElement.BedWarsInfo;

                case SharedWorldSortType.EggWars:
                    return UIElement.EggWarsInfo;
                case SharedWorldSortType.SnowballFight:
                    return UIElement.SnowballFightInfo;
                default:
                    return UIElement.None;
            }
        }

        public static bool IsCreative(this GameType gameType)
        {
            return gameType == GameType.Creative;
        }

        /// <summary>
        /// Nothing happens unless the defender's effects report thorns, at least one chance roll
        /// succeeds, an attacker is given and some equipped armor piece carries a Thorns
        /// enchantment.
        /// </summary>
        public static void ThornsDamage(this IArmorAble armorAble, IEffectAble effectAble, ComponentCreature attacker, DamageType damageType)
        {
            if (effectAble.ComponentEffects.IsThorns)
            {
                List<float> chances = effectAble.ComponentEffects.GetThornChances();
                int damage = 0;
                int wearedTimes = 0;
                foreach (var maxChance in chances)
                {
                    // Each chance is rolled on its own, and a later success overwrites damage
                    // rather than adding to it, so more entries in the list raise only the odds of
                    // retaliation, not its size; wearedTimes is either 0 or 3.
                    float randomChace = RandomManager.NextFloat();
                    if (randomChace < maxChance)
                    {
                        wearedTimes = 3;
                        damage = RandomManager.Next(1, 5);
                    }
                }

                if (attacker != null && damage > 0)
                {
                    // Null armor slots are skipped; only pieces that carry a Thorns enchantment
                    // can take the wear.
                    List<Item> armors = armorAble.Armors.Where(i => i != null && i.ItemProperties.Enchantment.Enchantments.Any(e => e.EnchantmentType == EnchantmentType.Thorns)).ToList();
                    if (armors.Count > 0)
                    {
                        var armor = armors[RandomManager.Next(0, armors.Count)];

                        // A false result from Use leads to the piece being taken off by its armor
                        // slot type.
                        if (!armor.Use(ItemAction.None, wearedTimes))
                        {
                            armorAble.UnDressArmor(armor.ItemProperties.Armor.ArmorType);
                        }

                        // The attacker is injured after the armor is worn, with no source or
                        // position passed in.
                        attacker.ComponentHealth.Injure(damage, null, damageType, null, false, new Vector3());
                    }
                }
            }
        }
    }
}
