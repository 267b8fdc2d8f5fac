/*
 * Builds a table of LootData records, lazily and once, through a singleton, and turns those
 * records into lists of Item objects for broken blocks, killed entities and fishing catches. The
 * constructor fills the per-instance records for blocks and mobs, and static field initializers
 * hold the crop, stem and fruit records. Each record is an array of LootItem entries with a
 * template item, a count range, a probability and optional fortune and loot-type tags. The block
 * GetDrop and the entity GetDrop pick a record from an id plus decor, tool and state checks, then
 * hand it to GetLoot. GetLoot rolls each entry against the player's fortune and drop-bonus
 * effects. Some branches write new probabilities or a new LootItems array into the shared records
 * before rolling, so those values carry over to later calls, while gift boxes and fishing build
 * their items straight from random rolls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using XCraft.Craft.Game.GameLogic.Enchantment;
using XCraft.Craft.Helpers;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using Block = Craft.Block;

namespace XCraft.Craft.Items
{
    /// <summary>
    /// Keeps every loot record as a field so the records are built only once; callers reach them
    /// through GetInstance, and the private constructor stops any other code from creating a second
    /// set.
    /// </summary>
    public class DropSet
    {
        const bool IsNewMobsDisabled = false;

        //LootData entity
        private LootData _redMushroom;
        private LootData _brownMushroom;
        private LootData _signItem;
        private LootData _vines;
        private LootData _oakLeaves;
        private LootData _spruceLeaves;
        private LootData _birchLeaves;
        private LootData _jungleLeaves;
        private LootData _acaciaLeaves;
        private LootData _darkOakLeaves;
        private LootData _gravel;
        private LootData _cobweb;
        private LootData _bookshelf;
        private LootData _clay;
        private LootData _farmland;
        private LootData _glowstone;
        private LootData _seaLantern;
        private LootData _dirt;
        private LootData _mycelium;
        private LootData _myceliumSlope;
        /// <summary>
        /// Indexed by snowball count: entry i yields exactly i snowballs, for i from 0 to 9, and
        /// the block GetDrop reads indexes 1 to 4.
        /// </summary>
        private LootData[] _snowball;
        private LootData _coalOre;
        private LootData _diamondOre;
        private LootData _emeraldOre;
        private LootData _lapisLazuliOre;
        private LootData _netherQuartzOre;
        private LootData _redstoneOre;
        private LootData _monsterSpawner;
        private LootData _painting;
        private LootData _furnace;
        private LootData _deadBush;
        private LootData _chest;
        private LootData _woodenDoor;
        private LootData _ironDoor;
        private LootData _bed;
        private LootData _torch;
        private LootData _oakFence;
        private LootData _spruceFence;
        private LootData _birchFence;
        private LootData _jungleFence;
        private LootData _acaciaFence;
        private LootData _darkOakFence;
        private LootData _string;
        private LootData _lantern;
        private LootData _campfire;
        private LootData _chicken;
        private LootData _burningChicken;
        private LootData _bird;
        private LootData _eagle;
        private LootData _pig;
        private LootData _burningPig;
        private LootData _rabbit;
        private LootData _burningRabbit;
        private LootData _cow;
        private LootData _burningCow;
        private LootData _sheep;
        private LootData _spider;
        private LootData _skeleton;
        private LootData _witch;
        private LootData _ghast;
        private LootData _ironGolem;
        private LootData _creeper;
        private LootData _lion;
        private LootData _fish;
        private LootData _burningLion;
        private LootData _scorpion;
        private LootData _polarBear;
        private LootData _grizzlyBear;
        private LootData _enderMan;
        private LootData _burningBear;
        private LootData _zombie;
        private LootData _etable;
        private LootData _itemFrame;
        private LootData _ironBars;
        private LootData _mummy;
        private LootData _blackSkeleton;
        private LootData _mantis;
        private LootData _horse;
        private LootData _boat;
        private LootData _cart;
        private LootData _cartChest;
        private LootData _cartHopper;
        private LootData _cartTNT;
        private LootData _armorStand;
        private LootData _elephant;
        private LootData _piston;
        private LootData _stickyPiston;
        private LootData _slime;
        private LootData _redstoneRepeater;
        private LootData _redstoneTorch;
        private LootData _restoneLamp;

        /// <summary>
        /// Backing field for the singleton; it stays null until GetInstance is first read.
        /// </summary>
        private static DropSet _mInstanceDropSet;
        /// <summary>
        /// The first read runs the private constructor and stores the result, and every later read
        /// returns that same object. All callers therefore share the same LootData records,
        /// including any probabilities or entries that GetDrop writes into them.
        /// </summary>
        public static DropSet GetInstance => _mInstanceDropSet ?? (_mInstanceDropSet = new DropSet());

        /// <summary>
        /// Fills each instance LootData field with its entries. The ItemSet.GetItem calls run only
        /// here, and GetLoot later clones these template items for each drop, so a change to an
        /// item in this constructor shows up in every drop made from that record.
        /// </summary>
        private DropSet()
        {
            _redMushroom = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // This is a fixed count of one at probability 1f. The same min 1, max 1,
                        // probability 1f shape recurs below for most blocks that give back their
                        // own item, such as furnaces, doors, torches and fences.
                        Item = ItemSet.GetItem(ItemId.Red_Mushroom, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _brownMushroom = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Brown_Mushroom, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // Standing signs, wall signs and the sign item all share this record in the block
            // GetDrop, so each of them yields the sign item.
            _signItem = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Sign_item, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Vines
            _vines = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // GetDrop uses this record only when the player holds shears; any other
                        // break of vines returns an empty list.
                        Item = ItemSet.GetItem(ItemId.Vines, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Leaves
            _oakLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Both oak entries are tagged Chance, so GetLoot may replace their
                        // probability from its own fortune table. The 0.005 apple and 0.05 sapling
                        // figures here are the level-0 values, and GetDrop writes them back before
                        // a fortune-0 roll.
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Apple, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.005f
                    },
                    new LootItem
                    {
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };
            // Spruce, birch, jungle and acacia leaves carry only a sapling. The sapling's second
            // GetItem argument, 1 here and 2 to 4 below, equals the leaves decorId that selects
            // the record in GetDrop.
            _spruceLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 1, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };
            _birchLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 2, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };
            _jungleLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Jungle saplings start at half the usual chance, 0.025 against 0.05.
                        // GetLoot has a separate, lower row for saplings whose DecorId is 3 at
                        // fortune levels 1 to 3.
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 3, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.025f
                    }
                }
            };
            _acaciaLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 4, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };
            _darkOakLeaves = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Like oak, dark oak can yield an apple as well as a sapling. GetLoot
                        // rolls each entry on its own, so one break may give both, one, or none.
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Apple, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.005f
                    },
                    new LootItem
                    {
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Sapling, 5, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };

            //Gravel
            _gravel = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // GetLoot rolls flint and gravel one after the other, not as a single
                        // choice. At fortune 0 flint passes about 10% of rolls and the gravel
                        // entry about 90%, and the two results do not exclude each other.
                        FortuneType = FortuneType.Chance,
                        Item = ItemSet.GetItem(ItemId.Flint, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Gravel, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.9f
                    }
                }
            };

            //Cobweb
            _cobweb = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Without shears a cobweb gives one string; with shears GetDrop returns
                        // the cobweb block itself instead.
                        Item = ItemSet.GetItem(ItemId.String, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Bookshelf
            _bookshelf = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Silk touch is handled earlier in GetDrop, which then returns the
                        // bookshelf itself. Every other break reaches this record and yields
                        // exactly three books.
                        SilkTouch = true,
                        Item = ItemSet.GetItem(ItemId.Book, 0, 0, EnchantmentType.None, 0),
                        MinCount = 3,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            //Clay
            _clay = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The clay block and the clay slope both map here in GetDrop and give
                        // exactly four clay.
                        Item = ItemSet.GetItem(ItemId.Clay, 0, 0, EnchantmentType.None, 0),
                        MinCount = 4,
                        MaxCount = 4,
                        Probability = 1f
                    }
                }
            };

            //Farmland
            _farmland = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Farmland breaks to one dirt rather than to itself.
                        Item = ItemSet.GetItem(ItemId.Dirt, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Glowstone
            _glowstone = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The count is drawn from 2 to 4 inclusive. No FortuneType is set on this
                        // entry, so the fortune step in GetLoot does not raise it.
                        Item = ItemSet.GetItem(ItemId.Glowstone_Dust, 0, 0, EnchantmentType.None, 0),
                        MinCount = 2,
                        MaxCount = 4,
                        Probability = 1f
                    }
                }
            };

            //SeaLantern
            _seaLantern = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Additional fortune adds the fortune level after the count is rolled: 2
                        // to 3 crystals at level 0 become 5 to 6 at level 3.
                        FortuneType = FortuneType.Additional,
                        Item = ItemSet.GetItem(ItemId.Prismarine_Crystals, 0, 0, EnchantmentType.None, 0),
                        MinCount = 2,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            //Dirt
            _dirt = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Grass blocks, dirt and grass paths all drop one dirt through this
                        // record.
                        SilkTouch = true,
                        Item = ItemSet.GetItem(ItemId.Dirt, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Mycelium
            _mycelium = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Mycelium breaks to plain dirt, not to itself.
                        SilkTouch = true,
                        Item = ItemSet.GetItem(ItemId.Dirt, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Mycelium
            _myceliumSlope = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The sloped mycelium gives the sloped dirt item rather than flat dirt.
                        SilkTouch = true,
                        Item = ItemSet.GetItem(ItemId.SlopeDirt, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            //Snowball
            _snowball = Enumerable.Range(0, 10).Select(i => new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // MinCount and MaxCount both equal the index, so the range collapses to
                        // one value. Index 0 gives a count of 0, and GetLoot adds nothing for a
                        // zero count.
                        Item = ItemSet.GetItem(ItemId.Snowball, 0, 0, EnchantmentType.None, 0),
                        MinCount = i,
                        MaxCount = i,
                        Probability = 1f
                    }
                }
            }).ToArray();

            // Each ore record pairs the mined item with an experience entry. The experience entry
            // takes no probability roll; GetLoot draws its count from ExpMinCount to ExpMaxCount
            // inclusive, so coal ore gives 0 to 2 of the XP orb item, and a draw of 0 adds no orb.
            _coalOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Multiplayer fortune multiplies the rolled count by the player's
                        // FortuneMultiplier in GetLoot, so one coal becomes that many coal.
                        FortuneType = FortuneType.Multiplayer,
                        Item = ItemSet.GetItem(ItemId.Coal, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 0,
                        ExpMaxCount = 2
                    }
                }
            };

            // Diamond and emerald ore share one shape: a single gem scaled by FortuneMultiplier,
            // plus 3 to 7 experience.
            _diamondOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Multiplayer,
                        Item = ItemSet.GetItem(ItemId.Diamond, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 3,
                        ExpMaxCount = 7
                    }
                }
            };

            _emeraldOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Multiplayer,
                        Item = ItemSet.GetItem(ItemId.Emerald, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 3,
                        ExpMaxCount = 7
                    }
                }
            };

            // Lapis draws 4 to 8 first and then multiplies. With a FortuneMultiplier of 2, one
            // break gives 8 to 16.
            _lapisLazuliOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Multiplayer,
                        Item = ItemSet.GetItem(ItemId.Lapis_Lazuli, 0, 0, EnchantmentType.None, 0),
                        MinCount = 4,
                        MaxCount = 8,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 2,
                        ExpMaxCount = 5
                    }
                }
            };

            // Nether quartz gives one quartz scaled by FortuneMultiplier and 2 to 5 experience,
            // the same experience range as lapis.
            _netherQuartzOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        FortuneType = FortuneType.Multiplayer,
                        Item = ItemSet.GetItem(ItemId.Nether_Quartz, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 2,
                        ExpMaxCount = 5
                    }
                }
            };

            _redstoneOre = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Redstone uses Additional rather than Multiplayer fortune: 4 to 5 dust
                        // plus the fortune level, so level 3 gives 7 to 8. Its experience range is
                        // 1 to 5.
                        FortuneType = FortuneType.Additional,
                        Item = ItemSet.GetItem(ItemId.Redstone, 0, 0, EnchantmentType.None, 0),
                        MinCount = 4,
                        MaxCount = 5,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 1,
                        ExpMaxCount = 5
                    }
                }
            };

            // A monster spawner yields only experience, 1 to 5, and no item of its own. Through
            // GetDrop, only the silk touch path returns the block itself.
            _monsterSpawner = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        LootType = LootType.Experience,
                        Item = ItemSet.GetXpOrbItem(1),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f,
                        ExpMinCount = 1,
                        ExpMaxCount = 5
                    }
                }
            };

            // Paintings broken as blocks give back one painting item.
            _painting = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Painting, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };
            _furnace = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Furnace, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // Gives 0 to 2 sticks, and a draw of 0 adds nothing. GetDrop also uses this record for
            // shrubs with decorId 0.
            _deadBush = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Stick, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            // Only chests with decorId 0 to 2 use this record, and they always get the decor-0
            // chest item. Other chest decor values fall back in GetDrop to dropping themselves.
            _chest = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Chest, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // Doors with decorId 0 to 7 yield the door item. Higher decor values break out to the
            // fallback that clones the block itself.
            _woodenDoor = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Wooden_door, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _ironDoor = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Iron_Door, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _bed = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Bed, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _torch = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Torch, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // The six fence records differ only in the second GetItem argument, 0 to 5. That
            // argument equals the decorId switch on Oak_Fence in GetDrop, so each wood type gives
            // back its own fence.
            _oakFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _spruceFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 1, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _birchFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 2, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _jungleFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 3, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _acaciaFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 4, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _darkOakFence = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Oak_Fence, 5, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // GetDrop uses this record when a tripwire is broken, so the tripwire gives one
            // string.
            _string = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.String, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _lantern = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Lantern, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            // A campfire yields two of the Coal item built with second argument 1. That is a
            // different variant from the ore's Coal, which is built with 0.
            _campfire = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Coal, 1, 0, EnchantmentType.None, 0),
                        MinCount = 2,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            //white chicken
            _chicken = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Mob records are rolled entry by entry, so a chicken gives 0 to 2
                        // feathers and one raw chicken independently.
                        Item = ItemSet.GetItem(ItemId.Feather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Chicken, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _burningChicken = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The burning variant keeps the feathers and swaps the meat for the cooked
                        // item. The entity GetDrop picks it when isBurning is true.
                        Item = ItemSet.GetItem(ItemId.Feather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Cooked_Chicken, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _bird = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Bird and eagle have identical feather-only loot, 0 to 2 feathers.
                        Item = ItemSet.GetItem(ItemId.Feather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _eagle = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Feather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _pig = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Gives 1 to 3 porkchops; the burning pig below has the same range with
                        // cooked meat.
                        Item = ItemSet.GetItem(ItemId.Raw_Porkchop, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            _burningPig = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Cooked_Porkchop, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            _rabbit = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Meat and hide are each 0 to 1 at probability 1. The foot passes only 40%
                        // of rolls, and even then it may draw 0.
                        Item = ItemSet.GetItem(ItemId.Raw_Rabbit, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Rabbit_Hide, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Rabbit_s_Foot, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 0.4f
                    }
                }
            };

            _burningRabbit = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The burning rabbit cooks the meat, keeps the hide and has no foot entry.
                        Item = ItemSet.GetItem(ItemId.Cooked_Rabbit, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Rabbit_Hide, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _cow = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Leather is drawn from 0 to 2 and beef from 1 to 3, so every cow kill
                        // gives at least one beef when its roll passes.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Beef, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            _burningCow = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Steak, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            _sheep = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The entity GetDrop replaces this array before every sheep roll. The wool
                        // that drops comes from that method's single entry, not from this 1 to 2
                        // range.
                        Item = ItemSet.GetItem(ItemId.Wool, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _spider = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The eye is Uncommon: GetLoot gives exactly one on a 33% roll, or on a
                        // second roll against the player's UncommonDrop bonus. MinCount and
                        // MaxCount play no part for Uncommon entries.
                        Item = ItemSet.GetItem(ItemId.String, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Uncommon,
                        Item = ItemSet.GetItem(ItemId.Spider_Eye, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 0.33f
                    }
                }
            };

            _skeleton = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The bow entry is Equiped, so the player's EquipmentDrop raises its 10%
                        // chance, and it drops at most one. The bow is built with new Item rather
                        // than ItemSet. RandomManager.Next(0, 385) runs once while this
                        // constructor runs, so every bow cloned from this entry carries that same
                        // first WeaponProperties argument.
                        Item = ItemSet.GetItem(ItemId.Bone, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Arrow, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        LootType = LootType.Equiped,
                        Item = new Item(1, ItemId.Bow, 0, false, new ItemProperties(null, null,
                            new WeaponProperties(RandomManager.Next(0, 385), 385f, 1f, 1f, WeaponType.Bow,
                                ItemMaterial.Bow), null, null, null), 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 0.1f
                    }
                }
            };

            _witch = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The witch has seven entries, each rolled on its own. The stick has twice
                        // the chance of the others, 0.25 against 0.125, and any number of entries
                        // can pass on one kill.
                        Item = ItemSet.GetItem(ItemId.Glass_Bottle, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Glowstone_Dust, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Redstone, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Spider_Eye, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Sugar, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Stick, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.25f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Gunpowder, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 0.125f
                    }
                }
            };

            _ghast = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Gunpowder from 0 to 2 and a ghast tear from 0 to 1, both at probability
                        // 1, so a kill may still give neither.
                        Item = ItemSet.GetItem(ItemId.Gunpowder, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Ghast_Tear, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _ironGolem = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Gives 3 to 5 iron ingots, so at least three when the roll passes, plus 0
                        // to 2 of the Flower item.
                        Item = ItemSet.GetItem(ItemId.Iron_Ingot, 0, 0, EnchantmentType.None, 0),
                        MinCount = 3,
                        MaxCount = 5,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Flower, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _creeper = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // A creeper gives only gunpowder, 0 to 2.
                        Item = ItemSet.GetItem(ItemId.Gunpowder, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _lion = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The lion gives leather and raw lion meat, 0 to 2 each. The burning lion
                        // keeps the leather and cooks the meat.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Lion, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _fish = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The entity GetDrop uses this for both peaceful and aggressive fish.
                        Item = ItemSet.GetItem(ItemId.Raw_Fish, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _burningLion = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Cooked_Lion, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _scorpion = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The scorpion gives Dye built with second argument 0. The black skeleton
                        // gives Dye built with 15.
                        Item = ItemSet.GetItem(ItemId.Dye, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _polarBear = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Polar bears add fish and salmon to the grizzly's leather and meat. When
                        // burning, both bear kinds share _burningBear, which has no fish entries.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 4,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Bear, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Fish, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Salmon, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _grizzlyBear = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 4,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Raw_Bear, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _enderMan = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Gives 0 to 1 ender pearl, so many kills give nothing.
                        Item = ItemSet.GetItem(ItemId.Ender_Pearl, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _burningBear = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The burning bear draws up to 3 cooked meat, against a maximum of 2 raw
                        // meat for either living bear.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 4,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Cooked_Bear, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 3,
                        Probability = 1f
                    }
                }
            };

            _zombie = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Iron ingot rolls at a flat 5%. Carrot, potato and beetroot seeds are
                        // Rare: each adds the player's RareDrop bonus to its 5% before rolling and
                        // gives exactly one. The plain, trader and baby zombie ids all share this
                        // record.
                        Item = ItemSet.GetItem(ItemId.Rotten_Flesh, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Iron_Ingot, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    },
                    new LootItem
                    {
                        LootType = LootType.Rare,
                        Item = ItemSet.GetItem(ItemId.Carrot_Item, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    },
                    new LootItem
                    {
                        LootType = LootType.Rare,
                        Item = ItemSet.GetItem(ItemId.Potato_Item, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    },
                    new LootItem
                    {
                        LootType = LootType.Rare,
                        Item = ItemSet.GetItem(ItemId.Beetroot_Seeds, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.05f
                    }
                }
            };

            _etable = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Breaking an enchantment table gives one table item.
                        Item = ItemSet.GetItem(ItemId.Enchantment_Table, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _itemFrame = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Item_Frame, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _ironBars = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Iron_Bars, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _mummy = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The golden hoe has MinCount 1, so a passed 8.5% roll always gives one.
                        // The gold ingot, 0 to 1 at 2.5%, can pass and still draw zero.
                        Item = ItemSet.GetItem(ItemId.Rotten_Flesh, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Gold_Ingot, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 0.025f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Golden_Hoe, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.085f
                    }
                }
            };

            _blackSkeleton = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Gives coal and Dye with second argument 15, each from 0 to 2.
                        Item = ItemSet.GetItem(ItemId.Coal, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Dye, 15, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _mantis = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The golden sword works like the mummy's hoe: one sword on a passed 8.5%
                        // roll, beside 0 to 1 gold nugget.
                        Item = ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Golden_Sword, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 0.085f
                    }
                }
            };

            _horse = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // A horse gives only leather, 0 to 2.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 2,
                        Probability = 1f
                    }
                }
            };

            _boat = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Vehicles and stands drop their item form when destroyed as entities.
                        Item = ItemSet.GetItem(ItemId.Boat, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _cart = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Minecart, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _cartChest = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // The chest, hopper and TNT carts give a minecart plus the loaded block as
                        // a second sure entry.
                        Item = ItemSet.GetItem(ItemId.Minecart, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Chest, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _cartHopper = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Minecart, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Hopper, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _cartTNT = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Minecart, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    },
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.TNT, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _armorStand = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Armor_Stand, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _elephant = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // An elephant gives only leather, from 0 to 4.
                        Item = ItemSet.GetItem(ItemId.Leather, 0, 0, EnchantmentType.None, 0),
                        MinCount = 0,
                        MaxCount = 4,
                        Probability = 1f
                    }
                }
            };

            _piston = new LootData()
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // GetDrop also picks this record for a piston extension whose decorId
                        // PistonBlock.IsSticky reports as not sticky.
                        Item = ItemSet.GetItem(ItemId.Piston, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _stickyPiston = new LootData()
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Used for sticky pistons and for extensions that IsSticky reports as
                        // sticky.
                        Item = ItemSet.GetItem(ItemId.Sticky_Piston, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _slime = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Breaking a slime block gives one slime item.
                        Item = ItemSet.GetItem(ItemId.Slime, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _redstoneRepeater = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        // Active and inactive repeaters both drop the inactive repeater item. The
                        // redstone torch below always gives the active torch item, and the lamp
                        // always gives the inactive lamp.
                        Item = ItemSet.GetItem(ItemId.Redstone_Repeater_inactive, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _redstoneTorch = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Redstone_Torch_active, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };

            _restoneLamp = new LootData
            {
                LootItems = new LootItem[]
                {
                    new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Inactive_Redstone_Lamp, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1f
                    }
                }
            };
        }

        /// <summary>
        /// Static records come from field initializers, which run before the class is first used,
        /// so they exist before the constructor fills the instance fields. A stem at decorId 7
        /// gives 0 to 3 seeds and may give none, while any other stem gives exactly one.
        /// </summary>
        private static LootData _pumpkinStemDrop = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    Item = ItemSet.GetItem(ItemId.Pumpkin_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 0,
                    MaxCount = 3,
                    Probability = 1f
                }
            }
        };

        private static LootData _pumpkinStemDropImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    Item = ItemSet.GetItem(ItemId.Pumpkin_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        /// <summary>
        /// Pumpkins with decorId 1 give a pumpkin built with second argument 1, and all others get
        /// the 0 variant. Both add the fortune level to a count of 1 through Additional.
        /// </summary>
        private static LootData _pumpkinDrop = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Pumpkin, 1, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _pumpkinLitDrop = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Pumpkin, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        /// <summary>
        /// Melon stems follow the pumpkin stems: 0 to 3 seeds at decorId 7, otherwise exactly one.
        /// </summary>
        private static LootData _melonStemDrop = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    Item = ItemSet.GetItem(ItemId.Melon_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 0,
                    MaxCount = 3,
                    Probability = 1f
                }
            }
        };

        private static LootData _melonStemDropImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    Item = ItemSet.GetItem(ItemId.Melon_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _melonBlock = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Gives 3 to 6 melon slices plus the fortune level, so level 3 yields 6 to 9.
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Melon, 0, 0, EnchantmentType.None, 0),
                    MinCount = 3,
                    MaxCount = 6,
                    Probability = 1f,
                }
            }
        };

        private static LootData _melon = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // A single melon item breaks back into one melon.
                    Item = ItemSet.GetItem(ItemId.Melon, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f,
                }
            }
        };

        private static LootData _goldenCarrot = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // GetDrop returns one golden carrot for the Golden_Carrot id.
                    Item = ItemSet.GetItem(ItemId.Golden_Carrot, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _shrubSeeds = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Only 12.5% of shrub breaks without shears pass this roll, and a passing roll
                    // can still draw 0 from the 0 to 1 range.
                    Item = ItemSet.GetItem(ItemId.Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 0,
                    MaxCount = 1,
                    Probability = 0.125f
                }
            }
        };

        private static LootData _cropsImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // A crop below decorId 7, or above it, returns only one seed.
                    Item = ItemSet.GetItem(ItemId.Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _cropsFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // One wheat plus 0 to 3 seeds with fortune added. The fortune bonus applies
                    // only when the seed draw is above 0, so a fortune 3 harvest gives either 0
                    // seeds or 4 to 6.
                    Item = ItemSet.GetItem(ItemId.Wheat, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                },
                new LootItem
                {
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 0,
                    MaxCount = 3,
                    Probability = 1f
                }
            }
        };

        private static LootData _lilyPad = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // A lily pad gives back one lily pad.
                    Item = ItemSet.GetItem(ItemId.Lily_Pad, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _cocoaImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Immature cocoa gives one bean.
                    Item = ItemSet.GetItem(ItemId.Cocoa, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _cocoaFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Fully grown cocoa, decorId 2, always gives exactly three beans.
                    Item = ItemSet.GetItem(ItemId.Cocoa, 0, 0, EnchantmentType.None, 0),
                    MinCount = 3,
                    MaxCount = 3,
                    Probability = 1f
                }
            }
        };

        private static LootData _carrotsImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Immature carrots give back one carrot.
                    Item = ItemSet.GetItem(ItemId.Carrot_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _carrotsFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Gives 1 to 4 carrots plus the fortune level. With MinCount 1 the count is
                    // always above 0 when the roll passes, so the bonus always applies; fortune 3
                    // gives 4 to 7.
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Carrot_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 4,
                    Probability = 1f
                }
            }
        };

        private static LootData _potatoesImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Immature potatoes give back one potato.
                    Item = ItemSet.GetItem(ItemId.Potato_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _potatoessFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Gives 1 to 4 potatoes plus fortune. A separate 2% entry adds one poisonous
                    // potato next to them.
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Potato_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 4,
                    Probability = 1f
                },
                new LootItem
                {
                    Item = ItemSet.GetItem(ItemId.Poisonous_Potato, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 0.02f
                }
            }
        };

        private static LootData _beetrootImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Immature beetroot gives one seed.
                    Item = ItemSet.GetItem(ItemId.Beetroot_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _beetrootFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // One beetroot plus 0 to 3 seeds, with the same rule as wheat: fortune is
                    // added only when the seed draw is above 0.
                    Item = ItemSet.GetItem(ItemId.Beetroot_item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                },
                new LootItem
                {
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Beetroot_Seeds, 0, 0, EnchantmentType.None, 0),
                    MinCount = 0,
                    MaxCount = 3,
                    Probability = 1f
                }
            }
        };

        private static LootData _stone = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Plain stone gives cobblestone through this record; GetDrop uses it only for
                    // decorId 0.
                    Item = ItemSet.GetItem(ItemId.Cobblestone, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _netherWartImmature = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Immature nether wart gives one wart.
                    Item = ItemSet.GetItem(ItemId.Nether_Wart_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 1,
                    MaxCount = 1,
                    Probability = 1f
                }
            }
        };

        private static LootData _netherWartFullyGrown = new LootData
        {
            LootItems = new LootItem[]
            {
                new LootItem
                {
                    // Fully grown nether wart, decorId 3, gives 2 to 4 warts plus the fortune
                    // level.
                    FortuneType = FortuneType.Additional,
                    Item = ItemSet.GetItem(ItemId.Nether_Wart_Item, 0, 0, EnchantmentType.None, 0),
                    MinCount = 2,
                    MaxCount = 4,
                    Probability = 1f
                }
            }
        };

        /// <summary>
        /// Returns the items a broken block yields. It takes the block id and decorId, whether silk
        /// touch applies, the breaking player (which may be null), and extra block data that snow
        /// layers and flower pots read. The order matters: creative mode returns empty first, then
        /// silk touch returns the block itself, then the id switch either returns a roll, returns
        /// empty, or breaks out to the final step that clones the block itself.
        /// </summary>
        public List<Item> GetDrop(ItemId itemId, byte decorId, bool isBlock, bool silkTouch,
            ComponentPlayer componentPlayer, byte additionalData)
        {
            List<Item> returnArr = new List<Item>();

            if (GameManager.Project.SSGameInfo.WorldSettings.IsCreative)
                return returnArr; // For creative, no drop under any conditions

            // Silk touch needs both the caller's flag and the player's SilkTouchEnabled effect, so
            // a null player never gets it. When it applies, the block itself comes back with its
            // decorId, even for glass or ice, which otherwise drop nothing.
            if (silkTouch && componentPlayer != null && componentPlayer.ComponentEffects.SilkTouchEnabled)
            {
                // GetItemClone builds the item from the id and decorId alone, so the loot tables
                // below are skipped entirely.
                returnArr.Add(ItemSet.GetItemClone(itemId, decorId));
                return returnArr;
            }

            switch (itemId)
            {
                // Fire yields nothing.
                case ItemId.Fire:
                    return returnArr;
                // Leaves broken with shears skip this block and break out to the fallback, so they
                // drop themselves. A null player or an empty hand counts as not holding shears.
                case ItemId.Leaves:
                    if (componentPlayer == null || componentPlayer.ComponentMiner.ActiveItemInHand == null ||
                        componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType !=
                        ToolType.Shears)
                    {
                        // decorId 0 to 5 select the six leaf records. Any other decorId leaves
                        // this switch without returning, and the leaves then drop themselves
                        // through the fallback.
                        switch (decorId)
                        {
                            case 0:
                                // For a present player, the probabilities for the fortune level
                                // are written into the shared _oakLeaves entries before the roll,
                                // and they stay there until the next write. A level outside 0 to 3
                                // writes nothing and keeps whatever the last call stored, and a
                                // null player also rolls with the stored values.
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Level 0 writes back the same figures the constructor
                                            // set.
                                            _oakLeaves.LootItems[0].Probability = 0.005f;
                                            _oakLeaves.LootItems[1].Probability = 0.05f;
                                            break;
                                        case 1:
                                            // For Chance entries, GetLoot itself picks the
                                            // probability at levels 1 to 3 by item id. At those
                                            // levels the roll uses GetLoot's apple and sapling
                                            // figures rather than the value written here.
                                            _oakLeaves.LootItems[0].Probability = 0.0556f;
                                            _oakLeaves.LootItems[1].Probability = 0.0625f;
                                            break;
                                        case 2:
                                            _oakLeaves.LootItems[0].Probability = 0.0625f;
                                            _oakLeaves.LootItems[1].Probability = 0.0833f;
                                            break;
                                        case 3:
                                            _oakLeaves.LootItems[0].Probability = 0.0833f;
                                            _oakLeaves.LootItems[1].Probability = 0.1f;
                                            break;
                                    }

                                // GetLoot rolls the apple and the sapling separately. Returning
                                // here keeps the leaves from reaching the fallback that would also
                                // add the block itself.
                                returnArr = GetLoot(_oakLeaves, componentPlayer);
                                return returnArr;
                            case 1:
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Spruce follows the oak pattern with a single sapling
                                            // entry, 0.05 up to 0.1.
                                            _spruceLeaves.LootItems[0].Probability = 0.05f;
                                            break;
                                        case 1:
                                            _spruceLeaves.LootItems[0].Probability = 0.0625f;
                                            break;
                                        case 2:
                                            _spruceLeaves.LootItems[0].Probability = 0.0833f;
                                            break;
                                        case 3:
                                            _spruceLeaves.LootItems[0].Probability = 0.1f;
                                            break;
                                    }

                                returnArr = GetLoot(_spruceLeaves, componentPlayer);
                                return returnArr;
                            case 2:
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Birch uses the same sapling figures as spruce.
                                            _birchLeaves.LootItems[0].Probability = 0.05f;
                                            break;
                                        case 1:
                                            _birchLeaves.LootItems[0].Probability = 0.0625f;
                                            break;
                                        case 2:
                                            _birchLeaves.LootItems[0].Probability = 0.0833f;
                                            break;
                                        case 3:
                                            _birchLeaves.LootItems[0].Probability = 0.1f;
                                            break;
                                    }

                                returnArr = GetLoot(_birchLeaves, componentPlayer);
                                return returnArr;
                            case 3:
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Jungle figures are lower at each level. GetLoot
                                            // matches them by testing the sapling's DecorId
                                            // against 3.
                                            _jungleLeaves.LootItems[0].Probability = 0.025f;
                                            break;
                                        case 1:
                                            _jungleLeaves.LootItems[0].Probability = 0.0278f;
                                            break;
                                        case 2:
                                            _jungleLeaves.LootItems[0].Probability = 0.03125f;
                                            break;
                                        case 3:
                                            _jungleLeaves.LootItems[0].Probability = 0.0417f;
                                            break;
                                    }

                                returnArr = GetLoot(_jungleLeaves, componentPlayer);
                                return returnArr;
                            case 4:
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Acacia uses the same sapling figures as spruce and
                                            // birch.
                                            _acaciaLeaves.LootItems[0].Probability = 0.05f;
                                            break;
                                        case 1:
                                            _acaciaLeaves.LootItems[0].Probability = 0.0625f;
                                            break;
                                        case 2:
                                            _acaciaLeaves.LootItems[0].Probability = 0.0833f;
                                            break;
                                        case 3:
                                            _acaciaLeaves.LootItems[0].Probability = 0.1f;
                                            break;
                                    }

                                returnArr = GetLoot(_acaciaLeaves, componentPlayer);
                                return returnArr;
                            case 5:
                                if (componentPlayer != null)
                                    switch (componentPlayer.ComponentEffects.FortuneLvl)
                                    {
                                        case 0:
                                            // Dark oak writes the same apple and sapling figures
                                            // as oak.
                                            _darkOakLeaves.LootItems[0].Probability = 0.005f;
                                            _darkOakLeaves.LootItems[1].Probability = 0.05f;
                                            break;
                                        case 1:
                                            _darkOakLeaves.LootItems[0].Probability = 0.0556f;
                                            _darkOakLeaves.LootItems[1].Probability = 0.0625f;
                                            break;
                                        case 2:
                                            _darkOakLeaves.LootItems[0].Probability = 0.0625f;
                                            _darkOakLeaves.LootItems[1].Probability = 0.0833f;
                                            break;
                                        case 3:
                                            _darkOakLeaves.LootItems[0].Probability = 0.0833f;
                                            _darkOakLeaves.LootItems[1].Probability = 0.1f;
                                            break;
                                    }

                                returnArr = GetLoot(_darkOakLeaves, componentPlayer);
                                return returnArr;
                        }
                    }

                    // Reached for leaves cut with shears or with a decorId above 5; the method
                    // then returns the leaves block itself.
                    break;
                case ItemId.Lily_Pad:
                    // A lily pad always gives one lily pad, and it has no tool check.
                    return GetLoot(_lilyPad, componentPlayer);
                case ItemId.Vines:
                    // Vines drop only for a player holding shears. A null player, an empty hand or
                    // any other tool gets an empty list, not the fallback.
                    if (componentPlayer != null &&
                        componentPlayer.ComponentMiner.ActiveItemInHand != null
                        && componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType ==
                        ToolType.Shears)
                    {
                        returnArr = GetLoot(_vines, componentPlayer);
                        return returnArr;
                    }

                    return returnArr;
                case ItemId.Gravel:
                    // Writes the flint probability for the player's fortune level into the shared
                    // record; level 3 sets it to 1, which makes flint certain. GetLoot's Flint row
                    // for Chance entries gives the same figures, 0.14, 0.25 and 1, for levels 1 to
                    // 3.
                    if (componentPlayer != null)
                        switch (componentPlayer.ComponentEffects.FortuneLvl)
                        {
                            case 0:
                                _gravel.LootItems[0].Probability = 0.1f;
                                break;
                            case 1:
                                _gravel.LootItems[0].Probability = 0.14f;
                                break;
                            case 2:
                                _gravel.LootItems[0].Probability = 0.25f;
                                break;
                            case 3:
                                _gravel.LootItems[0].Probability = 1f;
                                break;
                        }

                    return GetLoot(_gravel, componentPlayer);
                case ItemId.Shrub:
                    // Without shears, a shrub with decorId 0 is treated as a dead bush, giving 0
                    // to 2 sticks. Any other decorId gets the 12.5% seed roll.
                    if (componentPlayer == null || componentPlayer.ComponentMiner.ActiveItemInHand == null ||
                        componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType != ToolType.Shears)
                    {
                        returnArr = GetLoot(decorId == 0 ? _deadBush : _shrubSeeds, componentPlayer);
                        return returnArr;
                    }

                    // With shears the shrub itself comes back, but decorId 4 is stored as 1, so
                    // those two variants drop the same item.
                    returnArr.Add(ItemSet.GetItem(itemId, decorId == 4 ? (byte) 1 : decorId, 0,
                        EnchantmentType.None, 0));
                    return returnArr;
                case ItemId.Sunflower:
                    // Any decorId except 2 drops itself with no tool check. decorId 2 drops only
                    // for a player holding shears and otherwise gives an empty list.
                    if (decorId != 2 || componentPlayer != null &&
                        (componentPlayer.ComponentMiner.ActiveItemInHand != null &&
                         componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType ==
                         ToolType.Shears))
                    {
                        returnArr.Add(ItemSet.GetItemClone(itemId, decorId));
                    }

                    return returnArr;
                case ItemId.Crops:
                    // Growth comes from decorId. For crops, stems, carrots, potatoes and beetroot
                    // only 7 counts as fully grown, and every other value uses the single-item
                    // record; cocoa uses 2 and nether wart 3.
                    returnArr = GetLoot(decorId == 7 ? _cropsFullyGrown : _cropsImmature, componentPlayer);
                    return returnArr;
                case ItemId.Cocoa:
                    returnArr = GetLoot(decorId == 2 ? _cocoaFullyGrown : _cocoaImmature, componentPlayer);
                    return returnArr;
                case ItemId.Melon_Stem:
                    returnArr = GetLoot(decorId == 7 ? _melonStemDrop : _melonStemDropImmature, componentPlayer);
                    return returnArr;
                case ItemId.Carrot_Block:
                    returnArr = GetLoot(decorId == 7 ? _carrotsFullyGrown : _carrotsImmature, componentPlayer);
                    return returnArr;
                case ItemId.Golden_Carrot:
                    return GetLoot(_goldenCarrot, componentPlayer);
                case ItemId.Potato_Block:
                    returnArr = GetLoot(decorId == 7 ? _potatoessFullyGrown : _potatoesImmature, componentPlayer);
                    return returnArr;
                case ItemId.Beetroot_Block:
                    returnArr = GetLoot(decorId == 7 ? _beetrootFullyGrown : _beetrootImmature, componentPlayer);
                    return returnArr;
                // Shears give back the cobweb block itself; anything else, including a null
                // player, gives one string.
                case ItemId.Cobweb:
                    if (componentPlayer != null && componentPlayer.ComponentMiner.ActiveItemInHand != null &&
                        componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType ==
                        ToolType.Shears)
                    {
                        returnArr.Add(ItemSet.GetItemClone(itemId, decorId));
                    }
                    else
                    {
                        returnArr = GetLoot(_cobweb, componentPlayer);
                    }

                    return returnArr;
                case ItemId.Bookshelf:
                    // The bookshelf record always gives three books, because silk touch was
                    // already handled above.
                    returnArr = GetLoot(_bookshelf, componentPlayer);
                    return returnArr;
                case ItemId.Clay_Block:
                // Clay blocks and clay slopes share the four-clay record.
                case ItemId.SlopeClay:
                    returnArr = GetLoot(_clay, componentPlayer);
                    return returnArr;
                case ItemId.Farmland:
                    returnArr = GetLoot(_farmland, componentPlayer);
                    return returnArr;
                case ItemId.Glowstone:
                // Glowstone and its slope share the 2 to 4 dust record.
                case ItemId.SlopeGlowStone:
                    returnArr = GetLoot(_glowstone, componentPlayer);
                    return returnArr;
                case ItemId.Grass_Block:
                case ItemId.Dirt:
                // Grass block, dirt and grass path all give one dirt, so grass never drops itself
                // here.
                case ItemId.Grass_Path:
                    returnArr = GetLoot(_dirt, componentPlayer);
                    return returnArr;
                case ItemId.Mycelium:
                    returnArr = GetLoot(_mycelium, componentPlayer);
                    return returnArr;
                case ItemId.SlopeMycelium:
                    returnArr = GetLoot(_myceliumSlope, componentPlayer);
                    return returnArr;
                // A snow block gives four snowballs and a single snowball breaks into one. Both
                // read fixed-count entries from _snowball.
                case ItemId.Snow_Block:
                    returnArr = GetLoot(_snowball[4], componentPlayer);
                    return returnArr;
                case ItemId.Snowball:
                    returnArr = GetLoot(_snowball[1], componentPlayer);
                    return returnArr;
                case ItemId.Stone:
                    // Only decorId 0 turns into cobblestone. Other stone variants break out and
                    // drop themselves.
                    if (decorId == 0)
                    {
                        return GetLoot(_stone, componentPlayer);
                    }

                    break;
                case ItemId.Coal_Ore:
                    // Each ore runs its record through GetLoot, where the mined item gets its
                    // fortune treatment and the experience entry is drawn with no probability
                    // check.
                    returnArr = GetLoot(_coalOre, componentPlayer);
                    return returnArr;
                case ItemId.Diamond_Ore:
                    returnArr = GetLoot(_diamondOre, componentPlayer);
                    return returnArr;
                case ItemId.Emerald_Ore:
                    returnArr = GetLoot(_emeraldOre, componentPlayer);
                    return returnArr;
                case ItemId.Lapis_Lazuli_Ore:
                    returnArr = GetLoot(_lapisLazuliOre, componentPlayer);
                    return returnArr;
                case ItemId.Monster_Spawner:
                    returnArr = GetLoot(_monsterSpawner, componentPlayer);
                    return returnArr;
                case ItemId.Painting:
                    returnArr = GetLoot(_painting, componentPlayer);
                    return returnArr;
                case ItemId.Redstone_Ore:
                    returnArr = GetLoot(_redstoneOre, componentPlayer);
                    return returnArr;
                case ItemId.Nether_Quartz_Ore:
                    returnArr = GetLoot(_netherQuartzOre, componentPlayer);
                    return returnArr;
                case ItemId.Standing_Sign:
                case ItemId.Wall_Sign:
                case ItemId.Sign_item:
                    // Standing signs, wall signs and the sign item all give the sign item.
                    return GetLoot(_signItem, componentPlayer);
                case ItemId.Melon_block:
                    returnArr = GetLoot(_melonBlock, componentPlayer);
                    return returnArr;
                case ItemId.Melon:
                    returnArr = GetLoot(_melon, componentPlayer);
                    return returnArr;
                // decorId 1 selects _pumpkinDrop, whose item uses second argument 1; every other
                // decorId, 0 included, gives the 0 variant.
                case ItemId.Pumpkin:
                    returnArr = GetLoot(decorId == 1 ? _pumpkinDrop : _pumpkinLitDrop, componentPlayer);
                    return returnArr;
                case ItemId.Red_Mushroom:
                    return GetLoot(_redMushroom, componentPlayer);
                case ItemId.Brown_Mushroom:
                    return GetLoot(_brownMushroom, componentPlayer);
                case ItemId.Pumpkin_Stem:
                    returnArr = GetLoot(decorId == 7 ? _pumpkinStemDrop : _pumpkinStemDropImmature, componentPlayer);
                    return returnArr;
                case ItemId.Furnace:
                // A burning furnace drops the same furnace item as an unlit one.
                case ItemId.Burning_Furnace:
                    returnArr = GetLoot(_furnace, componentPlayer);
                    return returnArr;
                // Glass, ice, glass panes and their slopes drop nothing unless silk touch already
                // returned them above.
                case ItemId.Glass:
                case ItemId.Ice:
                case ItemId.Glass_Pane:
                case ItemId.Packed_Ice:
                case ItemId.SlopeGlass:
                case ItemId.SlopeIce:
                case ItemId.SlopePackedIce:
                    return returnArr;
                case ItemId.Iron_Bars:
                    // Iron bars give back one iron bars item.
                    return GetLoot(_ironBars, componentPlayer);
                case ItemId.Dead_Bush:
                    // A dead bush broken by a player without shears gives sticks. With shears, or
                    // with no player at all, it breaks out and drops the bush itself.
                    if (componentPlayer != null)
                    {
                        if (componentPlayer.ComponentMiner.ActiveItemInHand == null ||
                            componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType !=
                            ToolType.Shears)
                        {
                            return GetLoot(_deadBush, componentPlayer);
                        }
                    }

                    break;
                case ItemId.Snow:
                    // additionalData picks the snowball count from the layer value. 1 to 3 give
                    // one snowball, 4 to 5 give two, 6 to 7 give three, and 0 or any value above 7
                    // falls to the default of four.
                    switch (additionalData)
                    {
                        case 1:
                        case 2:
                        case 3:
                            return GetLoot(_snowball[1], componentPlayer);
                        case 4:
                        case 5:
                            return GetLoot(_snowball[2], componentPlayer);
                        case 6:
                        case 7:
                            return GetLoot(_snowball[3], componentPlayer);
                        default:
                            return GetLoot(_snowball[4], componentPlayer);
                    }

                    break;
                case ItemId.SlopeSnow:
                    // A snow slope always gives one snowball, whatever its data.
                    return GetLoot(_snowball[1], componentPlayer);
                case ItemId.Chest:
                    // Chests with decorId 0 to 2 drop the decor-0 chest item. Higher decor values
                    // break out and drop a chest with their own decorId.
                    if (decorId <= 2)
                    {
                        returnArr = GetLoot(_chest, componentPlayer);
                        return returnArr;
                    }

                    break;
                case ItemId.Wooden_door:
                    if (decorId <= 7)
                    {
                        returnArr = GetLoot(_woodenDoor, componentPlayer);
                        return returnArr;
                    }

                    break;
                case ItemId.Iron_Door:
                    // Iron doors accept the same decorId range, 0 to 7, as wooden doors, and
                    // higher values drop themselves through the fallback.
                    if (decorId <= 7)
                    {
                        returnArr = GetLoot(_ironDoor, componentPlayer);
                        return returnArr;
                    }

                    break;
                case ItemId.Bed:
                    returnArr = GetLoot(_bed, componentPlayer);
                    return returnArr;
                case ItemId.Torch:
                    returnArr = GetLoot(_torch, componentPlayer);
                    return returnArr;
                case ItemId.Oak_Fence:
                    // decorId 0 to 5 pick the matching wood record, and any other value falls back
                    // to oak. Every fence therefore returns inside this switch.
                    switch (decorId)
                    {
                        case 0:
                            returnArr = GetLoot(_oakFence, componentPlayer);
                            return returnArr;
                        case 1:
                            returnArr = GetLoot(_spruceFence, componentPlayer);
                            return returnArr;
                        case 2:
                            returnArr = GetLoot(_birchFence, componentPlayer);
                            return returnArr;
                        case 3:
                            returnArr = GetLoot(_jungleFence, componentPlayer);
                            return returnArr;
                        case 4:
                            returnArr = GetLoot(_acaciaFence, componentPlayer);
                            return returnArr;
                        case 5:
                            returnArr = GetLoot(_darkOakFence, componentPlayer);
                            return returnArr;
                        default:
                            returnArr = GetLoot(_oakFence, componentPlayer);
                            return returnArr;
                    }

                    break;
                case ItemId.Enchantment_Table:
                    returnArr = GetLoot(_etable, componentPlayer);
                    return returnArr;
                case ItemId.Flower_Pot_Block:
                    // A fresh LootData is built on each call rather than stored, because its
                    // contents depend on additionalData. The pot itself always drops.
                    LootItem mainPlant = new LootItem
                    {
                        Item = ItemSet.GetItem(ItemId.Flower_Pot_Block, 0, 0, EnchantmentType.None, 0),
                        MinCount = 1,
                        MaxCount = 1,
                        Probability = 1.0f
                    };
                    LootData lootData = new LootData
                    {
                        LootItems = new LootItem[]
                        {
                            mainPlant
                        }
                    };
                    // When GetPlant decodes a plant id and decor from additionalData, the plant
                    // becomes a second sure entry. Otherwise only the empty pot drops.
                    if (FlowerPotBlockBlock.GetPlant(additionalData, out ItemId plant, out byte decor))
                    {
                        lootData = new LootData
                        {
                            LootItems = new LootItem[]
                            {
                                mainPlant,
                                new LootItem
                                {
                                    Item = ItemSet.GetItem(plant, decor, 0, EnchantmentType.None, 0),
                                    MinCount = 1,
                                    MaxCount = 1,
                                    Probability = 1.0f
                                }
                            }
                        };
                    }

                    returnArr = GetLoot(lootData, componentPlayer);
                    return returnArr;
                case ItemId.Item_Frame:
                    returnArr = GetLoot(_itemFrame, componentPlayer);
                    return returnArr;
                // Portals yield nothing.
                case ItemId.Portal:
                    return returnArr;
                case ItemId.Nether_Wart:
                    returnArr = GetLoot(decorId == 3 ? _netherWartFullyGrown : _netherWartImmature, componentPlayer);
                    return returnArr;
                case ItemId.Piston:
                    returnArr = GetLoot(_piston, componentPlayer);
                    return returnArr;
                case ItemId.Sticky_Piston:
                    returnArr = GetLoot(_stickyPiston, componentPlayer);
                    return returnArr;
                case ItemId.Piston_Extension:
                    // The extension piece drops a whole piston. It is sticky or not according to
                    // PistonBlock.IsSticky applied to decorId.
                    returnArr = GetLoot(PistonBlock.IsSticky(decorId) ? _stickyPiston : _piston, componentPlayer);
                    return returnArr;
                case ItemId.Redstone_Repeater_inactive:
                case ItemId.Redstone_Repeater_active:
                    returnArr = GetLoot(_redstoneRepeater, componentPlayer);
                    return returnArr;
                case ItemId.Redstone_Torch_inactive:
                case ItemId.Redstone_Torch_active:
                    returnArr = GetLoot(_redstoneTorch, componentPlayer);
                    return returnArr;
                case ItemId.Inactive_Redstone_Lamp:
                case ItemId.Active_Redstone_Lamp:
                    returnArr = GetLoot(_restoneLamp, componentPlayer);
                    return returnArr;
                case ItemId.Tripwire:
                    // A tripwire breaks into one string.
                    returnArr = GetLoot(_string, componentPlayer);
                    return returnArr;
                case ItemId.Lantern:
                    returnArr = GetLoot(_lantern, componentPlayer);
                    return returnArr;
                case ItemId.Slime:
                    return GetLoot(_slime, componentPlayer);
                case ItemId.Campfire:
                    // A campfire gives the two-coal record rather than itself.
                    returnArr = GetLoot(_campfire, componentPlayer);
                    return returnArr;
                case ItemId.GiftBox:
                    // Gift boxes bypass the loot tables and all fortune handling; their items are
                    // built in GetDropForGiftBox.
                    returnArr = GetDropForGiftBox(decorId);
                    return returnArr;
            }

            // This is the fallback for ids not handled above and for cases that break out of the
            // switch. The block drops a clone of itself with its decorId, while id 0 gives an
            // empty list.
            if ((int) itemId != 0)
            {
                returnArr.Add(ItemSet.GetItemClone(itemId, decorId));
            }

            return returnArr;
        }

        /// <summary>
        /// Rolls coins first, then takes a 50% chance of one themed item picked by decorId; the two
        /// parts are independent of each other.
        /// </summary>
        private List<Item> GetDropForGiftBox(byte decorId)
        {
            List<Item> returnArr = new List<Item>();
            // One float decides the coins. Below 0.05 it gives the Coin clone with 300 as its
            // third argument, from 0.05 up to 0.95 the clone with 10, and at 0.95 or above no
            // coins. For example, a roll of 0.5 gives the 10 clone.
            float rand = RandomManager.NextFloat();
            if (rand < 0.05)
            {
                returnArr.Add(ItemSet.GetItemClone(ItemId.Coin, 0, 300));
            }
            else if (rand < 0.95)
            {
                returnArr.Add(ItemSet.GetItemClone(ItemId.Coin, 0, 10));
            }

            // Next(2) returns 0 or 1, so half the boxes stop here with coins only.
            bool isInItemChance = RandomManager.Next(2) == 1;
            if (!isInItemChance)
            {
                return returnArr;
            }

            // Next(3) gives 0, 1 or 2, and each value picks one of three items for the box's
            // decorId. A decorId above 3 matches no case and adds nothing, so such a box gives at
            // most coins.
            int rnd = RandomManager.Next(3);
            switch (decorId)
            {
                case 0:
                    if (rnd == 0)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.TNT, 0, 5));
                    }
                    else if (rnd == 1)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Potion, 5));
                    }
                    else
                    {
                        // This is the only clone in the method that takes four arguments.
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Splash_Potion, 15, -1, 2));
                    }
                    break;
                case 1:
                    if (rnd == 0)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Cooked_Chicken, 0, 5));
                    }
                    else if (rnd == 1)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Potion, 6));
                    }
                    else
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Bed, 0));
                    }
                    break;
                case 2:
                    if (rnd == 0)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Coal, 0, 5));
                    }
                    else if (rnd == 1)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Torch, 0, 10));
                    }
                    else
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Redstone, 0, 5));
                    }
                    break;
                case 3:
                    if (rnd == 0)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Iron_Ore, 0, 10));
                    }
                    else if (rnd == 1)
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Cake_Block, 0, 5));
                    }
                    else
                    {
                        returnArr.Add(ItemSet.GetItemClone(ItemId.Gold_Ore, 0, 10));
                    }
                    break;
            }

            return returnArr;
        }

        /// <summary>
        /// Maps a killed entity to its loot record and rolls it. isBurning switches chicken, pig,
        /// cow, rabbit, lion and both bears to their cooked records, and decorId is read only for
        /// sheep. Unlike the block GetDrop, this method does not check creative mode.
        /// </summary>
        public List<Item> GetDrop(EntityId entityId, ComponentPlayer playerController, byte decorId,
            bool isBurning)
        {
            List<Item> returnArr = new List<Item>();

            switch (entityId)
            {
                case EntityId.Chicken:
                    // The ternary picks the cooked record only for a burning kill; the roll itself
                    // is the same either way.
                    return GetLoot(isBurning ? _burningChicken : _chicken, playerController);
                case EntityId.Pig:
                    return GetLoot(isBurning ? _burningPig : _pig, playerController);
                case EntityId.Cow:
                    return GetLoot(isBurning ? _burningCow : _cow, playerController);
                case EntityId.Rabbit:
                    return GetLoot(isBurning ? _burningRabbit : _rabbit, playerController);
                case EntityId.Sheep:
                    // Replaces the shared _sheep entries on every call so that the wool carries
                    // the sheep's decorId. The new entry drops exactly one wool, and the array
                    // stays in _sheep until the next sheep kill.
                    _sheep.LootItems = new LootItem[]
                    {
                        new LootItem
                        {
                            Item = ItemSet.GetItem(ItemId.Wool, decorId, 0, EnchantmentType.None, 0),
                            MinCount = 1,
                            MaxCount = 1,
                            Probability = 1f
                        }
                    };
                    return GetLoot(_sheep, playerController);
                case EntityId.PeacefulFish:
                case EntityId.AggressiveFish:
                    // Peaceful and aggressive fish share one record.
                    return GetLoot(_fish, playerController);
                case EntityId.Lion:
                    return GetLoot(isBurning ? _burningLion : _lion, playerController);
                case EntityId.Scorpion:
                    return GetLoot(_scorpion, playerController);
                case EntityId.PolarBear:
                    // Polar and grizzly bears both use _burningBear when isBurning is true.
                    return GetLoot(isBurning ? _burningBear : _polarBear, playerController);
                case EntityId.GrizzlyBear:
                    return GetLoot(isBurning ? _burningBear : _grizzlyBear, playerController);
                case EntityId.Spider:
                    return GetLoot(_spider, playerController);
                case EntityId.Zombie:
                case EntityId.ZombieTrader:
                case EntityId.ZombieBaby:
                case EntityId.ZombieTraderBaby:
                    // The trader and baby zombie ids share the adult zombie's record, Rare entries
                    // included.
                    return GetLoot(_zombie, playerController);
                case EntityId.Skeleton:
                    return GetLoot(_skeleton, playerController);
                case EntityId.Creeper:
                    return GetLoot(_creeper, playerController);
                case EntityId.Mummy:
                    return GetLoot(_mummy, playerController);
                case EntityId.Horse:
                    return GetLoot(_horse, playerController);
                case EntityId.BlackSkeleton:
                    return GetLoot(_blackSkeleton, playerController);
                case EntityId.Mantis:
                    return GetLoot(_mantis, playerController);
                case EntityId.Boat:
                    return GetLoot(_boat, playerController);
                case EntityId.Cart:
                    return GetLoot(_cart, playerController);
                case EntityId.CartChest:
                    return GetLoot(_cartChest, playerController);
                case EntityId.CartHopper:
                    return GetLoot(_cartHopper, playerController);
                case EntityId.CartTNT:
                    return GetLoot(_cartTNT, playerController);
                case EntityId.Witch:
                    return GetLoot(_witch, playerController);
                case EntityId.IronGolem:
                    return GetLoot(_ironGolem, playerController);
                case EntityId.Bird:
                    return GetLoot(_bird, playerController);
                case EntityId.Eagle:
                    return GetLoot(_eagle, playerController);
                case EntityId.Ghast:
                    return GetLoot(_ghast, playerController);
                case EntityId.Enderman:
                    return GetLoot(_enderMan, playerController);
                case EntityId.ArmorStand:
                    return GetLoot(_armorStand, playerController);
                case EntityId.Elephant:
                    return GetLoot(_elephant, playerController);
            }

            // Reached only for entity ids with no case above; the list stays empty.
            return returnArr;
        }

        /// <summary>
        /// Rolls every entry of a record in order and collects the results. For each entry it
        /// settles a probability, sets a count by LootType, applies fortune to a positive count,
        /// and turns the count into Item clones. A null playerController is allowed and then skips
        /// fortune, the drop bonuses and the Chance overrides, and an empty LootItems array gives
        /// an empty list.
        /// </summary>
        public List<Item> GetLoot(LootData lootData, ComponentPlayer playerController)
        {
            List<Item> returnArr = new List<Item>();
            // Results are added in array order; for oak leaves, for example, any apple comes
            // before any sapling.
            for (int i = 0; i < lootData.LootItems.Length; i++)
            {
                LootItem lootItem = lootData.LootItems[i];

                // count stays 0 when the roll fails, and a zero count adds nothing to the list.
                int count = 0;
                // Starts from the stored probability, which the block GetDrop may have overwritten
                // for leaves and gravel.
                float probability = lootItem.Probability;
                if (playerController != null)
                {
                    // For Chance entries, fortune levels 1 to 3 replace the probability by item
                    // id: apple, sapling (with jungle saplings on a lower row of their own), and
                    // flint. Level 0, any other level or any other item keeps the stored value.
                    // For example, a fortune 2 player breaking gravel rolls flint at 0.25.
                    if (lootItem.FortuneType == FortuneType.Chance)
                        switch (playerController.ComponentEffects.FortuneLvl)
                        {
                            case 1:
                                switch (lootItem.Item.ItemId)
                                {
                                    case ItemId.Apple:
                                        probability = 0.00556f;
                                        break;
                                    case ItemId.Sapling:
                                        // The sapling's own DecorId decides the row, so the jungle
                                        // row applies to any Chance sapling built with decor 3,
                                        // whichever leaves record holds it.
                                        probability = lootItem.Item.DecorId == 3 ? 0.0278f : 0.0625f;
                                        break;
                                    case ItemId.Flint:
                                        probability = 0.14f;
                                        break;
                                }

                                break;
                            case 2:
                                switch (lootItem.Item.ItemId)
                                {
                                    case ItemId.Apple:
                                        probability = 0.00625f;
                                        break;
                                    case ItemId.Sapling:
                                        probability = lootItem.Item.DecorId == 3 ? 0.03125f : 0.0833f;
                                        break;
                                    case ItemId.Flint:
                                        probability = 0.25f;
                                        break;
                                }

                                break;
                            case 3:
                                switch (lootItem.Item.ItemId)
                                {
                                    case ItemId.Apple:
                                        probability = 0.00833f;
                                        break;
                                    case ItemId.Sapling:
                                        probability = lootItem.Item.DecorId == 3 ? 0.0417f : 0.1f;
                                        break;
                                    case ItemId.Flint:
                                        probability = 1f;
                                        break;
                                }

                                break;
                        }
                }

                switch (lootItem.LootType)
                {
                    case LootType.Common:
                    {
                        // For a Common entry, MaxCount + 1 is passed as the upper bound so that
                        // MaxCount itself can be rolled. A CommonDrop bonus adds a second roll
                        // from MinCount, or CommonDrop if lower, up to CommonDrop. For example, cow leather rolls 0 to 2,
                        // and with CommonDrop 2 another 0 to 2 is added, for 0 to 4 in total.
                        if (RandomManager.NextFloat() <= probability)
                        {
                            count = RandomManager.Next(lootItem.MinCount, lootItem.MaxCount + 1);
                            if (playerController != null && playerController.ComponentEffects.CommonDrop != 0)
                            {
                                count += RandomManager.Next(Math.Min(lootItem.MinCount, playerController.ComponentEffects.CommonDrop),
                                    playerController.ComponentEffects.CommonDrop + 1);
                            }
                        }

                        break;
                    }
                    // An Uncommon entry gives exactly one item when it passes. After a failed base
                    // roll, a second independent roll is made against UncommonDrop alone, which is
                    // not added to the base chance. With a 0.33 base and a 0.2 bonus, the overall
                    // chance is 0.33 plus 0.67 times 0.2, about 0.46.
                    case LootType.Uncommon:
                    {
                        if (RandomManager.NextFloat() <= probability)
                        {
                            count = 1;
                        }
                        else if (playerController != null &&
                                 playerController.ComponentEffects.UncommonDrop > 0 &&
                                 RandomManager.NextFloat() <= playerController.ComponentEffects.UncommonDrop)
                        {
                            count = 1;
                        }

                        break;
                    }
                    // Rare adds RareDrop straight onto the base chance: a 0.05 carrot with a 0.1
                    // bonus passes when the float is at most 0.15. The count is one whatever
                    // MinCount and MaxCount say.
                    case LootType.Rare:
                    {
                        if (RandomManager.NextFloat() <= probability +
                            (playerController != null ? playerController.ComponentEffects.RareDrop : 0))
                        {
                            count = 1;
                        }

                        break;
                    }
                    // Equiped works like Rare but adds the EquipmentDrop bonus, so the skeleton's
                    // 0.1 bow passes at 0.1 plus that bonus. It also gives exactly one.
                    case LootType.Equiped:
                        if (RandomManager.NextFloat() <= probability + (playerController != null
                            ? playerController.ComponentEffects.EquipmentDrop
                            : 0))
                        {
                            count = 1;
                        }

                        break;
                    // Experience has no probability check. The count is drawn from ExpMinCount to
                    // ExpMaxCount inclusive, so diamond ore gives 3 to 7 and coal ore 0 to 2,
                    // where 0 adds nothing.
                    case LootType.Experience:
                        count = RandomManager.Next(lootItem.ExpMinCount, lootItem.ExpMaxCount + 1);
                        break;
                }


                // Fortune is applied only to a positive count, so a zero draw stays zero even with
                // Additional fortune.
                if (count > 0)
                {
                    if (playerController != null)
                    {
                        switch (lootItem.FortuneType)
                        {
                            case FortuneType.Multiplayer:
                                // Multiplayer scales the count by the player's FortuneMultiplier;
                                // for example, 4 lapis with a multiplier of 3 becomes 12.
                                count *= playerController.FortuneMultiplier;
                                break;
                            case FortuneType.Additional:
                                // Additional adds FortuneLvl; for example, 4 redstone at fortune 2
                                // becomes 6.
                                count += playerController.ComponentEffects.FortuneLvl;
                                break;
                        }
                    }

                    // Works on a clone of the entry's template item. A count below the item's
                    // MaxStackCount becomes its StackCount, and that one item is added.
                    Item item = lootItem.Item.Clone();
                    if (count < item.MaxStackCount)
                    {
                        item.StackCount = count;
                        returnArr.Add(item);
                    }
                    else
                    {
                        // At or above MaxStackCount, the one clone is appended count times, with
                        // its StackCount left as Clone produced it.
                        for (int j = 0; j < count; j++)
                            returnArr.Add(item);
                    }
                }
            }

            // The list is empty when every entry ends with a zero count.
            return returnArr;
        }

        /// <summary>
        /// Picks one fishing catch and reports its category through lootType. A roll from 0 to 999
        /// falls into the fish, treasure or garbage band, and Luck of the Sea on the held fishing
        /// rod moves points from garbage to treasure. componentPlayer is dereferenced with no null
        /// check, so callers must pass a player.
        /// </summary>
        public Item GetFishingLoot(ComponentPlayer componentPlayer, out FishingLootType lootType)
        {
            Item returnItem = null;
            lootType = FishingLootType.None;
            // randomValue picks the band once; each band then makes its own second roll to choose
            // the item.
            int randomValue = RandomManager.Next(0, 1000);

            // The default bands are 0 to 849 for fish, 850 to 899 for treasure and 900 to 999 for
            // garbage, which is 85%, 5% and 10%.
            int fishChance = 850;
            int treasureChance = 50;
            int garbageChance = 100;

            // The enchantment is read only when the hand holds a fishing rod; any other item or an
            // empty hand keeps the default bands.
            if (componentPlayer.ComponentMiner.ActiveItemInHand != null &&
                componentPlayer.ComponentMiner.ActiveItemInHand.ItemId == ItemId.Fishing_Rod)
            {
                EnchantElement? enchant = null;
                // Takes the first LuckOfTheSea enchantment found and stops looking.
                foreach (EnchantElement enchantElement in componentPlayer.ComponentMiner.ActiveItemInHand
                    .ItemProperties.Enchantment.Enchantments)
                {
                    if (enchantElement.EnchantmentType == EnchantmentType.LuckOfTheSea)
                    {
                        enchant = enchantElement;
                        break;
                    }
                }

                // Levels 1 to 3 shift the bands, and each set still adds up to 1000. Level 3, for
                // example, gives fish 0 to 844, treasure 845 to 957 and garbage 958 to 999. Any
                // other level keeps the defaults.
                if (enchant != null)
                    switch (enchant.Level)
                    {
                        case 1:
                            fishChance = 848;
                            treasureChance = 71;
                            garbageChance = 81;
                            break;
                        case 2:
                            fishChance = 847;
                            treasureChance = 92;
                            garbageChance = 61;
                            break;
                        case 3:
                            fishChance = 845;
                            treasureChance = 113;
                            garbageChance = 42;
                            break;
                    }
            }

            if (randomValue < fishChance)
            {
                // lootType is set before the second roll, so it is already correct when one of the
                // returns below fires.
                lootType = FishingLootType.Fish;
                // The fish split is on 0 to 99: 0 to 1 gives pufferfish, 2 to 14 salmon, 15 to 39
                // clownfish and 40 to 99 raw fish, so 2%, 13%, 25% and 60%.
                int secondValue = RandomManager.Next(0, 100);
                if (secondValue < 2)
                    return ItemSet.GetItemClone(ItemId.Pufferfish, 0);
                if (secondValue < 15)
                    return ItemSet.GetItemClone(ItemId.Raw_Salmon, 0);
                if (secondValue < 40)
                    return ItemSet.GetItemClone(ItemId.Clownfish, 0);
                return ItemSet.GetItemClone(ItemId.Raw_Fish, 0);
            }

            if (randomValue < fishChance + treasureChance)
            {
                lootType = FishingLootType.Treasure;
                // Next(0, 6) gives six treasures with equal chance, and every case returns.
                int trVal = RandomManager.Next(0, 6);
                switch (trVal)
                {
                    case 0:
                        returnItem = ItemSet.GetItemClone(ItemId.Bow, 0);
                        // Durability is drawn from 75% of MaxDurability, truncated to an int, up
                        // to just below MaxDurability. With a maximum of 385 that is 288 to 384.
                        returnItem.ItemProperties.Durability = RandomManager.Next(
                            (int) (returnItem.ItemProperties.MaxDurability * 0.75),
                            (int) returnItem.ItemProperties.MaxDurability);
                        EnchantSet.SetEnchants(returnItem, 30, true);
                        return returnItem;
                    case 1:
                        // Enchantments are rolled onto a plain book, and that enchantment
                        // collection is then assigned to a fresh enchanted book. The enchanted
                        // book is returned and the plain book is not.
                        Item enchBook = ItemSet.GetItemClone(ItemId.Book, 0);
                        EnchantSet.SetEnchants(enchBook, 30, true);
                        Item storedBook = ItemSet.GetItemClone(ItemId.Enchanted_Book, 0);
                        storedBook.ItemProperties.Enchantment.Enchantments =
                            enchBook.ItemProperties.Enchantment.Enchantments;
                        return storedBook;
                    case 2:
                        returnItem = ItemSet.GetItemClone(ItemId.Fishing_Rod, 0);
                        returnItem.ItemProperties.Durability = RandomManager.Next(
                            (int) (returnItem.ItemProperties.MaxDurability * 0.75),
                            (int) returnItem.ItemProperties.MaxDurability);
                        return returnItem;
                    case 3:
                        // Case 3 returns a rod with whatever durability GetItemClone gives, and
                        // case 2 rolls a worn rod instead.
                        return ItemSet.GetItemClone(ItemId.Fishing_Rod, 0);
                    case 4:
                        return ItemSet.GetItemClone(ItemId.Saddle, 0);
                    case 5:
                        return ItemSet.GetItemClone(ItemId.Lily_Pad, 0);
                }
            }

            if (randomValue < fishChance + treasureChance + garbageChance)
            {
                lootType = FishingLootType.Garbage;
                // Next(0, 12) splits garbage into 2/12 dye, 2/12 worn rod, 3/12 string or stick,
                // and 5/12 for a seven-way pick.
                int garbageValue = RandomManager.Next(0, 12);
                if (garbageValue < 2)
                {
                    returnItem = ItemSet.GetItemClone(ItemId.Dye, 0);
                    // Garbage dye comes as a stack of ten.
                    returnItem.StackCount = 10;
                    return returnItem;
                }

                if (garbageValue < 4)
                {
                    returnItem = ItemSet.GetItemClone(ItemId.Fishing_Rod, 0);
                    // A garbage rod can be far more worn than a treasure rod, from 10% of
                    // MaxDurability upward instead of 75%.
                    returnItem.ItemProperties.Durability = RandomManager.Next(
                        (int) (returnItem.ItemProperties.MaxDurability * 0.1),
                        (int) returnItem.ItemProperties.MaxDurability);
                    return returnItem;
                }

                if (garbageValue < 7)
                {
                    // Next(0, 2) gives 0 or 1, so string and stick each take half of this band.
                    int val = RandomManager.Next(0, 2);
                    switch (val)
                    {
                        case 0:
                            return ItemSet.GetItemClone(ItemId.String, 0);
                        case 1:
                            return ItemSet.GetItemClone(ItemId.Stick, 0);
                    }
                }

                if (garbageValue < 12)
                {
                    // Next(0, 7) gives seven items with equal chance, each about 1 in 17 of all
                    // garbage catches at the 5/12 share.
                    switch (RandomManager.Next(0, 7))
                    {
                        case 0:
                            return ItemSet.GetItemClone(ItemId.Bowl, 0);
                        case 1:
                            return ItemSet.GetItemClone(ItemId.Leather, 0);
                        case 2:
                            returnItem = ItemSet.GetItemClone(ItemId.Leather_Boots, 0);
                            // Leather boots use the same 75% durability floor as the treasure bow
                            // and rod.
                            returnItem.ItemProperties.Durability = RandomManager.Next(
                                (int) (returnItem.ItemProperties.MaxDurability * 0.75),
                                (int) returnItem.ItemProperties.MaxDurability);
                            return returnItem;
                        case 3:
                            return ItemSet.GetItemClone(ItemId.Rotten_Flesh, 0);
                        case 4:
                            return ItemSet.GetItemClone(ItemId.Potion, 0);
                        case 5:
                            return ItemSet.GetItemClone(ItemId.Bone, 0);
                        case 6:
                            return ItemSet.GetItemClone(ItemId.Tripwire_Hook, 0);
                    }

                    return ItemSet.GetItemClone(ItemId.Bone, 0);
                }
            }

            return null;
        }
    }
}
