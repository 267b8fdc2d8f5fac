/*
 * Holds the shared static state for crafting items: a behavior reference, six category lists of
 * Item, one field per named item, and const counts that size groups of item variants. Because the
 * class is static, every field is a single process-wide slot, so whatever assigns a field changes
 * what every reader sees. The six Get methods hand out those category lists directly, letting
 * other code in the assembly read the grouping without touching the private fields. The lists and
 * the spawn-egg array start out null, and the int SpawnEggCount starts at zero, until some code
 * assigns them, so callers need to run after that assignment.
 */
using System;
using System.Collections.Generic;
using Craft;
using Core;

namespace XCraft.Craft.Items
{
    public static partial class ItemSet
    {
        /// <summary>
        /// Static reference to the furniture block behavior subsystem, starting as null; it is one
        /// slot shared by the whole class, so assigning it again replaces the reference for every
        /// later use.
        /// </summary>
        private static SubsystemFurnitureBlockBehavior _furnitureBlockBehavior;

        /// <summary>
        /// Category lists, one per group the getters below expose. Each is a reference-type field,
        /// so it is null until assigned, and a getter called before then returns null rather than
        /// an empty list.
        /// </summary>
        private static List<Item> _food;
        private static List<Item> _equipment;
        private static List<Item> _decoration;
        private static List<Item> _blocks;
        private static List<Item> _other;
        private static List<Item> _mechanisms;

        /// <summary>
        /// Returns the list object held in _food itself, not a copy, so a caller that adds, removes
        /// or reorders entries changes the food list for every other caller too.
        /// </summary>
        internal static List<Item> GetFoodItems() => _food;

        /// <summary>
        /// Same pattern as the food getter: the equipment list is returned by reference, and the
        /// result is null if _equipment has not been assigned.
        /// </summary>
        internal static List<Item> GetEquipmentItems() => _equipment;

        /// <summary>
        /// Returns _decoration by reference, sharing its edits and its null start with the other
        /// category getters.
        /// </summary>
        internal static List<Item> GetDecorationItems() => _decoration;

        /// <summary>
        /// Returns the _blocks list by reference, so if one caller changes it while another is
        /// enumerating it, the enumeration throws InvalidOperationException, as List enumeration
        /// does on modification.
        /// </summary>
        internal static List<Item> GetBlocksItems() => _blocks;

        internal static List<Item> GetOtherItems() => _other;

        internal static List<Item> GetMechanismsItems() => _mechanisms;

        /// <summary>
        /// The const counts are fixed when the code is compiled. Each one sizes its array in
        /// ItemSet.Catalogue.cs and bounds the loop that fills it, so changing a count changes both.
        /// Code that loops up to a count over another array should check that array's actual Length
        /// if the two may differ.
        /// </summary>
        private const int WoodCount = 6;
        private const int StoneCount = 7;
        private const int DirtCount = 3;
        private const int Wooden_PlanksCount = 6;
        /// <summary>
        /// SaplingCount is public while the other counts are private, so code outside this class
        /// can use it. As a public const its value is copied into any assembly compiled against it,
        /// and such assemblies keep the old number until they are rebuilt if the count changes.
        /// </summary>
        public const int SaplingCount = 6;
        private const int SandCount = 2;
        private const int LeavesCount = 6;
        /// <summary>
        /// Single items such as this hold one Item each, unlike the variant groups that the counts
        /// size.
        /// </summary>
        private static Item Ladder;
        /// <summary>
        /// Unlike the const counts, SpawnEggCount is a mutable static int: it starts at zero and
        /// can change at run time, so a loop bounded by it covers nothing until it is set, and
        /// nothing here ties it to SpawnEgg.Length.
        /// </summary>
        private static int SpawnEggCount;
        /// <summary>
        /// Array of spawn-egg items; as an array field it is null until assigned, so indexing it or
        /// reading its Length before then throws NullReferenceException.
        /// </summary>
        private static Item[] SpawnEgg;
        private const int SandstoneCount = 3;
        private const int ShrubCount = 3;
        private const int WoolCount = 16;
        private const int FlowerCount = 9;
        private const int Stone_SlabCount = 16;
        private const int Oak_FenceCount = 6;
        private const int PumpkinCount = 2;
        private const int Stone_BricksCount = 4;
        private const int Cobblestone_WallCount = 2;
        private const int Wood_SlabCount = 6;
        private const int Stained_ClayCount = 16;
        private const int CarpetCount = 16;
        private const int SunflowerCount = 6;
        private const int CoalCount = 2;
        private const int DyeCount = 16;
        private const int RocketCount = 51;
        /// <summary>
        /// The Slope fields each hold one item per material. Their materials repeat the names of
        /// full-block fields further down, such as SoulSand, Obsidian and GlowStone, but these are
        /// separate fields, and assigning one does not set the other.
        /// </summary>
        private static Item SlopeSoulSand;
        private static Item SlopeSnow;
        private static Item SlopeIce;
        private static Item SlopePackedIce;
        private static Item SlopeObsidian;
        private static Item SlopeGlowStone;
        private static Item SlopeClay;
        private static Item SlopeMossStone;
        private static Item SlopeMycelium;
        private static Item SlopeNetherrack;
        private static Item SlopeBricks;
        private static Item SlopeMagma;
        private static Item SlopeNetherWart;
        private static Item SlopeNetherBrick;
        private static Item SlopeRedNetherBrick;
        /// <summary>
        /// From here on, each field holds one named block or item.
        /// </summary>
        private static Item GrassBlock;
        private static Item Cobblestone;
        private static Item Bedrock;
        private static Item Gravel;
        private static Item GoldOre;
        private static Item IronOre;
        private static Item CoalOre;
        private static Item LapisLazuliOre;
        private static Item LapisLazuliBlock;
        private static Item DeadBush;
        private static Item Dandelion;
        private static Item BrownMushroom;
        private static Item RedMushroom;
        private static Item BlockofGold;
        private static Item BlockofIron;
        private static Item Bricks;
        private static Item MossStone;
        private static Item Obsidian;
        private static Item Torch;
        private static Item Lantern;
        private static Item LilyPad;
        private static Item MonsterSpawner;
        private static Item Chest;
        private static Item DiamondOre;
        private static Item BlockOfDiamond;
        private static Item CraftingTable;
        private static Item Furnace;
        private static Item IronDoor;
        private static Item Ice;
        private static Item SnowBlock;
        private static Item Cactus;
        private static Item ClayBlock;
        private static Item SugarCanes;
        private static Item WoodenTrapdoor;
        private static Item IronTrapdoor;
        private static Item MelonBlock;
        private static Item Painting;
        private static Item Vines;
        private static Item EmeraldOre;
        private static Item BlockofEmerald;
        private static Item HayBale;
        private static Item HardenedClay;
        private static Item BlockofCoal;
        private static Item PackedIce;
        private static Item Sign;
        private static Item GrassPath;
        private static Item RedstoneOre;
        private static Item Campfire;
        private static Item ArmorStand;
        private static Item Beacon;
        private static Item Diamond;
        private static Item IronIngot;
        private static Item GoldIngot;
        private static Item Stick;
        private static Item Bowl;
        private static Item String;
        private static Item Feather;
        private static Item Gunpowder;
        private static Item Seeds;
        private static Item Wheat;
        private static Item ChainHelmet;
        private static Item ChainChestplate;
        private static Item ChainLeggings;
        private static Item ChainBoots;
        private static Item Flint;
        private static Item FishingRod;
        private static Item Bobber;
        private static Item Leather;
        private static Item Lead;
        private static Item Brick;
        private static Item Paper;
        private static Item Book;
        private static Item Slimeball;
        private static Item GhastTear;
        private static Item Potion;
        private static Item EnchantedBook;
        private static Item BottleoEnchanting;
        private static Item GlowstoneDust;
        private static Item BlazePowder;
        private static Item MagmaCream;
        private static Item Cart;
        private static Item PrismarineShard;
        private static Item PrismarineCrystals;
        private static Item RabbitsFoot;
        private static Item RabbitHide;
        private static Item BlazeRod;
        private static Item Clay;
        private static Item Egg;
        private static Item Bone;
        private static Item PumpkinSeeds;
        private static Item MelonSeeds;
        private static Item GoldNugget;
        private static Item IronNugget;
        private static Item Emerald;
        private static Item BeetrootSeeds;
        private static Item Snow;
        private static Item XpOrb;
        private static Item Portal;
        private static Item FlowerPot;
        private static Item IronBars;
        private static Item ItemFrame;
        private static Item Saddle;
        private static Item CarrotOnAStick;
        private static Item EnchantmentTable;
        private static Item Bookshelf;
        private static Item Netherrack;
        private static Item SoulSand;
        private static Item MagmaBlock;
        private static Item NetherQuartzOre;
        private static Item NetherQuartz;
        private static Item GlowStone;
        private static Item NetherBrick;
        /// <summary>
        /// NetherWartItem and NetherWartBlock, like NetherBrick and NetherBrickItem, are distinct
        /// fields that share a base name, so code must pick the one with the suffix it means.
        /// </summary>
        private static Item NetherWartItem;
        private static Item NetherWartBlock;
        private static Item NetherBrickItem;
        private static Item RedNetherBrick;
        private static Item BlockOfQuartz;
        private static Item ChiseledQuartzBlock;
        private static Item PillarQuartzBlock;
        private static Item NetherBrickFence;
        private static Item RedstoneTorch;
        private static Item Redstone;
        private static Item RedstoneRepeater;
        private static Item RedstoneComparator;
        private static Item Lever;
        private static Item WoodenPressurePlate;
        private static Item StonePressurePlate;
        private static Item WeightedPressurePlateLight;
        private static Item WeightedPressurePlateHeavy;
        private static Item Dropper;
        private static Item Dispenser;
        private static Item Hopper;
        private static Item Observer;
        private static Item Piston;
        private static Item StickyPiston;
        private static Item WoodenButton;
        private static Item StoneButton;
        private static Item TripwireHook;
        private static Item Lamp;
        private static Item Cauldron;
        private static Item BrewingStand;
        private static Item BlockOfRedstone;
        private static Item Boat;
        private static Item Rail;
        private static Item RailActivator;
        private static Item RailDetector;
        private static Item RailPowered;
        private static Item Slime;
        private static Item DayLightSensor;
        private static Item Mycelium;
        private static Item Cobweb;
        private static Item CartChest;
        private static Item CartHopper;
        private static Item CartTNT;
        private static Item EnderPearl;
        private static Item RedSandstoneSlab;
        private static Item Garland;
        private static Item Coin;
        private static Item Cocoa;
        private static Item NetherStar;
        private static Item PumpkinProjectile;
        private static Item LapisLazuli;
        /// <summary>
        /// Public const int, readable from other classes without an ItemSet reference and, like
        /// SaplingCount, copied into any assembly compiled against it.
        /// </summary>
        public const int MINIMAL_POTION_DECOR_FOR_USE = 5;
        /// <summary>
        /// Last item field; like the others it is private, so only members of ItemSet can read or
        /// assign it.
        /// </summary>
        private static Item Multishot;


    }
}
