using System;
using System.Collections.Generic;
using Craft;
using XCraft.Craft.Api;
using Core;
using XCraft.Craft.Events;
using XCraft.Api.Entity;
using XCraft.Factory;
using XCraft.Helpers;

namespace XCraft.Craft.Items
{
    public static partial class ItemSet
    {
        /// <summary>
        /// This single static instance is shared by all of ItemSet and is null until assigned.
        /// </summary>
        private static SubsystemFurnitureBlockBehavior _furnitureBlockBehavior;

        /// <summary>
        /// These six lists back the category getters below. As static fields they are shared across
        /// the whole process. List&lt;T&gt; does not support a write running alongside other reads
        /// or writes, so filling a list while another thread reads it needs outside locking.
        /// </summary>
        private static List<Item> _food;
        private static List<Item> _equipment;
        private static List<Item> _decoration;
        private static List<Item> _blocks;
        private static List<Item> _other;
        private static List<Item> _mechanisms;

        /// <summary>
        /// Each getter returns the stored List itself, not a copy. A caller that adds, removes or
        /// reorders entries changes the list that every other caller sees. Until the field is
        /// assigned, the getter returns null rather than an empty list.
        /// </summary>
        internal static List<Item> GetFoodItems() => _food;

        internal static List<Item> GetEquipmentItems() => _equipment;

        internal static List<Item> GetDecorationItems() => _decoration;

        internal static List<Item> GetBlocksItems() => _blocks;

        internal static List<Item> GetOtherItems() => _other;

        internal static List<Item> GetMechanismsItems() => _mechanisms;

        /// <summary>
        /// The const counts are fixed when the code is compiled, and nothing in the declarations
        /// links them to the arrays next to them. Changing a count does not resize its array. Code
        /// that loops up to a count over an array should check the array's actual Length if the two
        /// may differ.
        /// </summary>
        private const int WoodCount = 6;
        /// <summary>
        /// Every Item and Item[] field in this class starts as null. Reading one before it is
        /// assigned gives null, not an empty item or an empty array, so code that walks these
        /// fields has to run after they are assigned.
        /// </summary>
        private static Item[] Wood;
        private const int StoneCount = 7;
        private static Item[] Stone;
        private const int DirtCount = 3;
        private static Item[] Dirt;
        private const int Wooden_PlanksCount = 6;
        private static Item[] WoodenPlanks;
        /// <summary>
        /// SaplingCount is a public const, so its value is copied into any other assembly that
        /// reads it when that assembly is compiled. If the number changes, those callers must be
        /// rebuilt or they keep the old value.
        /// </summary>
        public const int SaplingCount = 6;
        private static Item[] Sapling;
        private const int SandCount = 2;
        private static Item[] Sand;
        private const int LeavesCount = 6;
        private static Item[] Leaves;
        private static Item Ladder;
        /// <summary>
        /// SpawnEggCount is a plain static int, not a const, so it starts at 0 and only gets its
        /// value at run time. The same holds for GlassCount, Glass_PaneCount, BedCount and
        /// woodenDoorCount. Anything that reads these counts too early, for example to size an
        /// array, gets 0.
        /// </summary>
        private static int SpawnEggCount;
        private static Item[] SpawnEgg;
        private const int SandstoneCount = 3;
        private static Item[] Sandstone;
        private static Item[] RedSandstone;
        private const int ShrubCount = 3;
        private static Item[] Shrub;
        private const int WoolCount = 16;
        private static Item[] Wool;
        private const int FlowerCount = 9;
        private static Item[] Flower;
        private const int Stone_SlabCount = 16;
        private static Item[] StoneSlab;
        private const int Oak_FenceCount = 6;
        private static Item[] OakFence;
        private const int PumpkinCount = 2;
        private static Item[] Pumpkin;
        private const int Stone_BricksCount = 4;
        private static Item[] StoneBricks;
        private const int Cobblestone_WallCount = 2;
        private static Item[] CobblestoneWall;
        private const int Wood_SlabCount = 6;
        private static Item[] WoodSlab;
        private const int Stained_ClayCount = 16;
        private static Item[] StainedClay;
        private const int CarpetCount = 16;
        private static Item[] Carpet;
        private const int SunflowerCount = 6;
        private static Item[] Sunflower;
        private const int CoalCount = 2;
        private static Item[] Coal;
        private const int DyeCount = 16;
        private static Item[] Dye;
        /// <summary>
        /// GlassCount and Glass_PaneCount are runtime values that start at 0, unlike the const
        /// counts around them.
        /// </summary>
        private static int GlassCount;
        private static Item[] Glass;
        private static int Glass_PaneCount;
        private static Item[] GlassPane;
        private static int BedCount;
        private static Item[] Bed;
        private static Item[] Concrete;
        private static Item[] ConcretePowder;
        /// <summary>
        /// RocketCount is a const like the other fixed counts, so it is a compile-time value and
        /// cannot be changed at run time.
        /// </summary>
        private const int RocketCount = 51;
        private static Item[] Rocket;
        /// <summary>
        /// None of the slope arrays has a count field of its own. Their sizes come only from the
        /// arrays once they are assigned, so use Length when iterating them.
        /// </summary>
        private static Item[] SlopeWood;
        private static Item[] SlopeStone;
        private static Item[] SlopeWoodenPlanks;
        private static Item[] SlopeConcrete;
        private static Item[] SlopeConcretePowder;
        private static Item[] SlopeStainedClay;
        private static Item[] SlopeGlass;
        private static Item[] SlopeWool;
        private static Item[] SlopeDirt;
        private static Item[] SlopeSand;
        private static Item[] SlopeSandstone;
        private static Item[] SlopeRedSandstone;
        private static Item[] SlopeStoneBrick;
        /// <summary>
        /// From here the slope fields are single Items, not arrays, so each holds at most one
        /// entry. SlopeQuartz further down is an array again.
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
        private static Item[] SlopeQuartz;
        private static Item SlopeNetherBrick;
        private static Item SlopeRedNetherBrick;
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
        private static Item TNT;
        private static Item MossStone;
        private static Item Obsidian;
        private static Item Torch;
        private static Item Lantern;
        private static Item[] Sponge;
        private static Item LilyPad;
        private static Item MonsterSpawner;
        private static Item OakWoodStairs;
        private static Item Chest;
        private static Item DiamondOre;
        private static Item BlockOfDiamond;
        private static Item CraftingTable;
        private static Item Furnace;
        /// <summary>
        /// woodenDoorCount is a runtime int that starts at 0, like the other non-const counts.
        /// </summary>
        private static int woodenDoorCount;
        private static Item[] WoodenDoor;
        private static Item IronDoor;
        private static Item CobblestoneStairs;
        private static Item Ice;
        private static Item SnowBlock;
        private static Item Cactus;
        private static Item ClayBlock;
        private static Item SugarCanes;
        private static Item WoodenTrapdoor;
        private static Item IronTrapdoor;
        private static Item MelonBlock;
        private static Item CakeBlock;
        private static Item Painting;
        private static Item Vines;
        private static Item Oakfencegate;
        private static Item BrickStairs;
        private static Item StoneBrickStairs;
        private static Item SandstoneStairs;
        private static Item EmeraldOre;
        private static Item BlockofEmerald;
        private static Item SpruceWoodStairs;
        private static Item BirchWoodStairs;
        private static Item JungleWoodStairs;
        private static Item AcaciaWoodStairs;
        private static Item DarkOakWoodStairs;
        private static Item HayBale;
        private static Item HardenedClay;
        private static Item BlockofCoal;
        private static Item PackedIce;
        private static Item Sprucefencegate;
        private static Item Birchfencegate;
        private static Item Junglefencegate;
        private static Item DarkOakfencegate;
        private static Item Acaciafencegate;
        private static Item Sign;
        private static Item GrassPath;
        private static Item RedstoneOre;
        private static Item Campfire;
        private static Item ArmorStand;
        private static Item Beacon;
        private static Item WoodenPickaxe;
        private static Item IronShovel;
        private static Item IronPickaxe;
        private static Item IronAxe;
        private static Item FlintandSteel;
        private static Item Apple;
        private static Item Bow;
        private static Item[] Crossbow;
        private static Item Arrow;
        private static Item Diamond;
        private static Item IronIngot;
        private static Item GoldIngot;
        private static Item IronSword;
        private static Item WoodenSword;
        private static Item WoodenShovel;
        private static Item StoneSword;
        private static Item WoodenAxe;
        private static Item StoneShovel;
        private static Item StonePickaxe;
        private static Item StoneAxe;
        private static Item DiamondSword;
        private static Item DiamondShovel;
        private static Item DiamonAxe;
        private static Item Stick;
        private static Item Bowl;
        private static Item MushroomStew;
        private static Item GoldenSword;
        private static Item GoldenShovel;
        private static Item GoldenPickaxe;
        private static Item GoldenAxe;
        private static Item String;
        private static Item Feather;
        private static Item Gunpowder;
        private static Item WoodenHoe;
        private static Item StoneHoe;
        private static Item IronHoe;
        private static Item DiamondHoe;
        private static Item GoldenHoe;
        private static Item Hammer;
        private static Item Trowel;
        private static Item Picker;
        private static Item Trident;
        private static Item Seeds;
        private static Item Wheat;
        private static Item Bread;
        private static Item LeatherCap;
        private static Item LeatherTunic;
        private static Item LeatherPants;
        private static Item LeatherBoots;
        private static Item ChainHelmet;
        private static Item ChainChestplate;
        private static Item ChainLeggings;
        private static Item ChainBoots;
        private static Item IronHelmet;
        private static Item IronChestplate;
        private static Item IronLeggings;
        private static Item IronBoots;
        private static Item DiamondHelmet;
        private static Item DiamondChestplate;
        private static Item DiamondLeggings;
        private static Item DiamondBoots;
        private static Item GoldenHelmet;
        private static Item GoldenChestplate;
        private static Item GoldenLeggings;
        private static Item GoldenBoots;
        private static Item Flint;
        private static Item RawPorkchop;
        private static Item CookedPorkchop;
        private static Item Bucket;
        private static Item WaterBucket;
        private static Item LavaBucket;
        private static Item MilkBucket;
        private static Item Snowball;
        private static Item FishingRod;
        private static Item Bobber;
        private static Item Leather;
        private static Item Lead;
        private static Item HorseArmorDiamond;
        private static Item HorseArmorGolden;
        private static Item HorseArmorIron;
        private static Item HorseArmorLeather;
        private static Item ElephantArmorDiamond;
        private static Item ElephantArmorGolden;
        private static Item ElephantArmorIron;
        private static Item ElephantArmorLeather;
        private static Item Shield;
        private static Item Brick;
        private static Item Paper;
        private static Item Book;
        private static Item Slimeball;
        private static Item GhastTear;
        private static Item Potion;
        private static Item EnchantedBook;
        private static Item GlisteringMelon;
        private static Item BottleoEnchanting;
        private static Item FermentedSpiderEye;
        private static Item GlowstoneDust;
        private static Item BlazePowder;
        private static Item MagmaCream;
        private static Item Cart;
        private static Item PrismarineShard;
        private static Item PrismarineCrystals;
        private static Item RawRabbit;
        private static Item RabbitsFoot;
        private static Item CookedRabbit;
        private static Item RabbitStew;
        private static Item RabbitHide;
        private static Item BlazeRod;
        private static Item Clay;
        private static Item Egg;
        private static Item Bone;
        private static Item Sugar;
        private static Item Cookie;
        private static Item Shears;
        private static Item Melon;
        private static Item PumpkinSeeds;
        private static Item MelonSeeds;
        private static Item RawBeef;
        private static Item Steak;
        private static Item RawChicken;
        private static Item CookedChicken;
        private static Item RottenFlesh;
        private static Item GoldNugget;
        private static Item IronNugget;
        private static Item GlassBottle;
        private static Item SpiderEye;
        private static Item Emerald;
        private static Item CarrotItem;
        private static Item PotatoItem;
        private static Item BakedPotato;
        private static Item PoisonousPotato;
        private static Item GoldenCarrot;
        private static Item PumpkinPie;
        private static Item Beetrootitem;
        private static Item BeetrootSeeds;
        private static Item BeetrootSoup;
        private static Item RawBear;
        private static Item RawLion;
        private static Item CookedBear;
        private static Item CookedLion;
        private static Item Snow;
        private static Item GoldenApple;
        private static Item DiamonPickaxe;
        private static Item XpOrb;
        private static Item Portal;
        private static Item FlowerPot;
        private static Item[] Anvil;
        private static Item IronBars;
        private static Item ItemFrame;
        private static Item RawFish;
        private static Item CookedFish;
        private static Item RawSalmon;
        private static Item CookedSalmon;
        private static Item Clownfish;
        private static Item Pufferfish;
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
        private static Item NetherWartItem;
        private static Item NetherWartBlock;
        private static Item NetherBrickItem;
        private static Item RedNetherBrick;
        private static Item BlockOfQuartz;
        private static Item ChiseledQuartzBlock;
        private static Item PillarQuartzBlock;
        private static Item NetherBrickFence;
        private static Item NetherBrickStairs;
        private static Item QuartzStairs;
        private static Item RedSandstoneStairs;
        private static Item MossStoneStairs;
        /// <summary>
        /// Unlike the const counts, StoneStairsCount is a public, writable static. Any code can
        /// change it at run time, and it reads 0 until something assigns it.
        /// </summary>
        public static int StoneStairsCount;
        private static Item[] StoneStairs;
        private static Item SnowStairs;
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
        /// <summary>
        /// GiftBox and EventItem are arrays with no count field. Their length is whatever array is
        /// assigned to them, and both are null before that.
        /// </summary>
        private static Item[] GiftBox;
        private static Item[] EventItem;
        private static Item Coin;
        private static Item Cocoa;
        private static Item NetherStar;
        private static Item PumpkinProjectile;
        private static Item LapisLazuli;
        /// <summary>
        /// As a public const, MINIMAL_POTION_DECOR_FOR_USE is copied into any compiled caller
        /// outside this assembly. A new value reaches such a caller only after that caller is
        /// rebuilt.
        /// </summary>
        public const int MINIMAL_POTION_DECOR_FOR_USE = 5;
        private static Item WaterBottle;
        private static Item AkwardPotion;
        private static Item ThickPotion;
        private static Item MundanePotion;
        /// <summary>
        /// Each potion kind below is an Item array, while the plain bottle and the base potions are
        /// single Items. Index into these arrays only within their Length.
        /// </summary>
        private static Item[] RegenerationPotion;
        private static Item[] SwiftnessPotion;
        private static Item[] FireResistancePotion;
        private static Item[] PoisonPotion;
        private static Item[] HealingPotion;
        private static Item[] NightVisionPotion;
        private static Item[] WeaknessPotion;
        private static Item[] StrengthPotion;
        private static Item[] SlownessPotion;
        private static Item[] LeapingPotion;
        private static Item[] HarmingPotion;
        private static Item[] WaterBreathPotion;
        private static Item[] InvisibilityPotion;
        private static Item WaterBottleSplash;
        private static Item AkwardPotionSplash;
        private static Item ThickPotionSplash;
        private static Item MundanePotionSplash;
        private static Item ExperiencePotionSplash;
        private static Item[] RegenerationPotionSplash;
        private static Item[] SwiftnessPotionSplash;
        private static Item[] FireResistancePotionSplash;
        private static Item[] PoisonPotionSplash;
        private static Item[] HealingPotionSplash;
        private static Item[] NightVisionPotionSplash;
        private static Item[] WeaknessPotionSplash;
        private static Item[] StrengthPotionSplash;
        private static Item[] SlownessPotionSplash;
        private static Item[] LeapingPotionSplash;
        private static Item[] HarmingPotionSplash;
        private static Item[] WaterBreathPotionSplash;
        private static Item[] InvisibilityPotionSplash;
        /// <summary>
        /// The tipped-arrow arrays follow the same per-kind layout as the potion and splash potion
        /// arrays above. They are null until assigned.
        /// </summary>
        private static Item[] RegenerationTippedArrow;
        private static Item[] SwiftnessTippedArrow;
        private static Item[] FireResistanceTippedArrow;
        private static Item[] PoisonTippedArrow;
        private static Item[] HealingTippedArrow;
        private static Item[] NightVisionTippedArrow;
        private static Item[] WeaknessTippedArrow;
        private static Item[] StrengthTippedArrow;
        private static Item[] SlownessTippedArrow;
        private static Item[] LeapingTippedArrow;
        private static Item[] HarmingTippedArrow;
        private static Item[] WaterBreathTippedArrow;
        private static Item[] InvisibilityTippedArrow;
        /// <summary>
        /// Some enchanted books are single Items and others are Item arrays. Code that handles
        /// books has to handle both shapes, and must not index into a single Item.
        /// </summary>
        private static Item AquaAfinityBook;
        private static Item[] BaneOfArthropods;
        private static Item[] BlastProtection;
        private static Item CurseofBindingBook;
        private static Item CurseofVanishingBook;
        private static Item[] DepthStrider;
        private static Item[] Efficiency;
        private static Item[] FeatherFalling;
        private static Item[] FireAspect;
        private static Item[] FireProtection;
        private static Item FlameBook;
        private static Item[] Fortune;
        private static Item[] FrostWalker;
        private static Item InfinityBook;
        private static Item[] Knockback;
        private static Item[] Looting;
        private static Item[] LuckOfTheSea;
        private static Item[] Lure;
        private static Item MendingBook;
        private static Item[] Power;
        private static Item[] ProjectileProtection;
        private static Item[] Protection;
        private static Item[] Punch;
        private static Item[] Respiration;
        private static Item[] Sharpness;
        private static Item SilkTouchBook;
        private static Item[] Smite;
        private static Item[] Thorns;
        private static Item[] Unbreaking;
        private static Item Loyalty;
        private static Item Impaler;
        private static Item Riptide;
        private static Item Channeling;
        private static Item[] QuickCharge;
        private static Item Multishot;
        private static Item[] Piercing;

        /// <summary>
        /// Logger is a static field with no initializer. Calling a logging method on it before it
        /// is assigned throws NullReferenceException.
        /// </summary>
        private static IXCraftLogger Logger;

        /// <summary>
        /// _potions is a static List&lt;Item&gt; like the category lists. It is null until assigned
        /// and is shared process-wide.
        /// </summary>
        private static List<Item> _potions;
    }
}
