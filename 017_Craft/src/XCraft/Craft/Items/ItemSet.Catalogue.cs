/*
 * Builds the game's item catalogue once, inside ItemSet's static constructor. Its readonly Item
 * fields and Item arrays are filled with new Item instances, except swords, tools and armor, which
 * come from the dictionaries returned by the recipe classes' GetItems. Most items are then
 * appended to one of six category lists (food, equipment, decoration, blocks, other, mechanisms),
 * and the order of those Add calls fixes each item's position in its list. A separate _potions
 * list collects mostly level-0 drinkable potions, and recipe registration runs last, after every
 * item field is assigned. Any exception here, such as a missing dictionary key or an index past an
 * array's end, aborts type initialization and surfaces as TypeInitializationException on every
 * later use of ItemSet.
 */
using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Game;
using XCraft.Craft.Game.GameLogic.Crafting.Recipes;

namespace XCraft.Craft.Items
{
    public static partial class ItemSet
    {
        /// <summary>
        /// Runs once, the first time any static member of ItemSet is touched, and only after every
        /// static field initializer of the type has run. That ordering is what lets this body read
        /// counts such as GlassCount and add to _potions, whose values come from initializers. The
        /// CLR serialises static constructors across threads. Code called from inside this body on
        /// the same thread that reads ItemSet fields does not wait for it: it sees them as they
        /// stand at that moment, half filled.
        /// </summary>
        static ItemSet()
        {
            // Each category list starts with room for 1400 entries. This is only an initial
            // capacity: adding more grows the list, and adding fewer leaves spare slots. Creating
            // the lists here, before any item is built, gives every later Add a target.
            _food = new List<Item>(1400);
            _equipment = new List<Item>(1400);
            _decoration = new List<Item>(1400);
            _blocks = new List<Item>(1400);
            _other = new List<Item>(1400);
            _mechanisms = new List<Item>(1400);

            // These six arrays have no initializer and are sized here. For four of them the count
            // is a static readonly int declared textually after the array: Glass before
            // GlassCount, GlassPane before Glass_PaneCount, Bed before BedCount, StoneStairs
            // before StoneStairsCount. Static field initializers run in textual order, but by the
            // time this body runs every initializer has finished, so GlassCount reads 17 here.
            // Moved into an initializer, Glass would be sized while GlassCount was still 0, and
            // the Glass loop would throw IndexOutOfRangeException at index 0.
            Glass = new Item[GlassCount];
            GlassPane = new Item[Glass_PaneCount];
            Bed = new Item[BedCount];
            Rocket = new Item[RocketCount];
            // SlopeGlass is sized with GlassCount, not with a count of its own. It therefore
            // always has one slot per Glass variant, 17, and its fill loop over SlopeGlass.Length
            // gives slope glass the same sub-ids 0 to 16 as the Glass blocks.
            SlopeGlass = new Item[GlassCount];
            // StoneStairsCount is 7 here, so StoneStairs has slots 0 to 6. The Stone_Stairs loop
            // in the decoration section fills them, with each sub-id equal to its index.
            StoneStairs = new Item[StoneStairsCount];

            // Food
            MilkBucket = new Item(1, ItemId.Milk_Bucket, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.None);
            // MilkBucket passes null properties and 1 as the seventh argument, where the foods
            // below pass GetFood results and 64. Membership in _food therefore does not guarantee
            // that an item has food properties.
            _food.Add(MilkBucket);
            // Each food line follows one pattern: build the Item into its field, then append it to
            // _food. The list keeps the order of these lines, which is the order any code
            // enumerating _food will see.
            Apple = new Item(1, ItemId.Apple, 0, false, GetFood(4, 2.4f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(Apple);
            // GoldenApple is the only GetFood call in this constructor whose flag is true; every
            // other food passes false.
            GoldenApple = new Item(1, ItemId.Golden_Apple, 0, false, GetFood(4, 9.6f, true), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(GoldenApple);
            // From PotatoItem on, the potato, carrot and beetroot entries carry
            // ItemContainerType.Vegetables, while Apple, Melon and Bread stay at None. Container
            // type and list membership are independent: all of these sit in _food.
            PotatoItem = new Item(1, ItemId.Potato_Item, 0, false, GetFood(1, 0.6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(PotatoItem);
            BakedPotato = new Item(1, ItemId.Baked_Potato, 0, false, GetFood(5, 6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(BakedPotato);
            PoisonousPotato = new Item(1, ItemId.Poisonous_Potato, 0, false, GetFood(2, 1.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(PoisonousPotato);
            CarrotItem = new Item(1, ItemId.Carrot_Item, 0, false, GetFood(3, 3.6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(CarrotItem);
            GoldenCarrot = new Item(1, ItemId.Golden_Carrot, 0, false, GetFood(6, 14.4f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(GoldenCarrot);
            Beetrootitem = new Item(1, ItemId.Beetroot_item, 0, false, GetFood(1, 1.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Vegetables);
            _food.Add(Beetrootitem);
            Melon = new Item(1, ItemId.Melon, 0, false, GetFood(2, 1.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(Melon);
            // GlisteringMelon is listed with the food but built with null properties, as are
            // MilkBucket, CakeBlock, FermentedSpiderEye and Sugar. Code that reads food values
            // from _food entries has to allow for null.
            GlisteringMelon = new Item(1, ItemId.Glistering_Melon, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(GlisteringMelon);
            Bread = new Item(1, ItemId.Bread, 0, false, GetFood(5, 6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(Bread);
            PumpkinPie = new Item(1, ItemId.Pumpkin_Pie, 0, false, GetFood(8, 4.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(PumpkinPie);
            // CakeBlock is the only _food entry whose fourth argument is true. That is the value
            // the _blocks entries pass, not the false used by the other foods.
            CakeBlock = new Item(1, ItemId.Cake_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(CakeBlock);
            Cookie = new Item(1, ItemId.Cookie, 0, false, GetFood(2, 0.4f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(Cookie);
            // The meat entries, from RottenFlesh through CookedRabbit, share
            // ItemContainerType.Meat. Raw and cooked forms are separate items with separate
            // ItemIds, not sub-ids of one id.
            RottenFlesh = new Item(1, ItemId.Rotten_Flesh, 0, false, GetFood(4, 0.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RottenFlesh);
            RawPorkchop = new Item(1, ItemId.Raw_Porkchop, 0, false, GetFood(3, 1.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawPorkchop);
            CookedPorkchop = new Item(1, ItemId.Cooked_Porkchop, 0, false, GetFood(8, 12.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(CookedPorkchop);
            RawBeef = new Item(1, ItemId.Raw_Beef, 0, false, GetFood(3, 1.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawBeef);
            Steak = new Item(1, ItemId.Steak, 0, false, GetFood(8, 12.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(Steak);
            RawChicken = new Item(1, ItemId.Raw_Chicken, 0, false, GetFood(2, 1.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawChicken);
            CookedChicken = new Item(1, ItemId.Cooked_Chicken, 0, false, GetFood(6, 7.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(CookedChicken);
            // RawBear, RawLion, CookedBear and CookedLion follow the same pattern with their own
            // ItemIds. Their numbers repeat earlier entries: RawBear matches RawChicken (2, 1.2f),
            // RawLion matches RawPorkchop (3, 1.8f), CookedBear matches CookedPorkchop (8, 12.8f)
            // and CookedLion matches CookedChicken (6, 7.2f).
            RawBear = new Item(1, ItemId.Raw_Bear, 0, false, GetFood(2, 1.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawBear);
            RawLion = new Item(1, ItemId.Raw_Lion, 0, false, GetFood(3, 1.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawLion);
            CookedBear = new Item(1, ItemId.Cooked_Bear, 0, false, GetFood(8, 12.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(CookedBear);
            CookedLion = new Item(1, ItemId.Cooked_Lion, 0, false, GetFood(6, 7.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(CookedLion);
            RawRabbit = new Item(1, ItemId.Raw_Rabbit, 0, false, GetFood(3, 1.8f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(RawRabbit);
            CookedRabbit = new Item(1, ItemId.Cooked_Rabbit, 0, false, GetFood(5, 6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Meat);
            _food.Add(CookedRabbit);
            // Fish use ItemContainerType.Fish. RawFish and RawSalmon both pass GetFood(2, 0.4f),
            // and Clownfish and Pufferfish both pass GetFood(1, 0.2f). Each is still a distinct
            // Item, told apart only by its ItemId.
            RawFish = new Item(1, ItemId.Raw_Fish, 0, false, GetFood(2, 0.4f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(RawFish);
            CookedFish = new Item(1, ItemId.Cooked_Fish, 0, false, GetFood(5, 6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(CookedFish);
            RawSalmon = new Item(1, ItemId.Raw_Salmon, 0, false, GetFood(2, 0.4f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(RawSalmon);
            CookedSalmon = new Item(1, ItemId.Cooked_Salmon, 0, false, GetFood(6, 9.6f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(CookedSalmon);
            Clownfish = new Item(1, ItemId.Clownfish, 0, false, GetFood(1, 0.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(Clownfish);
            Pufferfish = new Item(1, ItemId.Pufferfish, 0, false, GetFood(1, 0.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.Fish);
            _food.Add(Pufferfish);
            // The stews and the soup keep container type None even though their food values match
            // cooked meat. MushroomStew and BeetrootSoup, for example, both pass (6, 7.2f), as
            // CookedChicken does.
            MushroomStew = new Item(1, ItemId.Mushroom_Stew, 0, false, GetFood(6, 7.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(MushroomStew);
            RabbitStew = new Item(1, ItemId.Rabbit_Stew, 0, false, GetFood(10, 12f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(RabbitStew);
            BeetrootSoup = new Item(1, ItemId.Beetroot_Soup, 0, false, GetFood(6, 7.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(BeetrootSoup);
            SpiderEye = new Item(1, ItemId.Spider_Eye, 0, false, GetFood(2, 3.2f, false), 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(SpiderEye);
            // FermentedSpiderEye and Sugar are the last two Adds with null properties, so they
            // occupy the final positions of _food.
            FermentedSpiderEye = new Item(1, ItemId.Fermented_Spider_Eye, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(FermentedSpiderEye);
            Sugar = new Item(1, ItemId.Sugar, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _food.Add(Sugar);

            // The three recipe objects are created before the equipment section because their
            // GetItems results supply the sword, tool and armor items. The same instances are
            // reused for AddRecipe at the end of the constructor, so one object serves both the
            // item lookup and the registration.
            var toolsRecipe = new ToolsRecipe();
            var weaponRecipe = new WeaponRecipe();
            var armorRecipe = new ArmorRecipe();

            // Tools
            Bucket = new Item(1, ItemId.Bucket, 0, false, null, 0, 16, 0, 15, 15, "", ItemContainerType.None);
            // Bucket passes 16 as the seventh argument, and the filled WaterBucket and LavaBucket
            // pass 1. Most entries in this constructor pass 64 there, so copying a neighbouring
            // line to add an item carries over whichever value that line had.
            _equipment.Add(Bucket);
            WaterBucket = new Item(1, ItemId.Water_Bucket, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(WaterBucket);
            // LavaBucket is the only bucket with a nonzero sixth argument. Its 20000 is the
            // largest value passed in that position in this constructor; BlockofCoal's 16000 comes
            // next.
            LavaBucket = new Item(1, ItemId.Lava_Bucket, 0, false, null, 20000, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(LavaBucket);
            // ItemProperties takes six positional slots. In this constructor the first holds
            // ToolProperties, the second ArmorProperties, the third WeaponProperties and the sixth
            // PotionProperties, and unused slots get null. FlintandSteel fills only the tool slot,
            // with ItemMaterial.None and the pairs 1f, 1f and 65f, 65f.
            FlintandSteel = new Item(1, ItemId.Flint_and_Steel, 0, false, new ItemProperties(new ToolProperties(ToolType.FlintAndSteel, ItemMaterial.None, 1f, 1f, 65f, 65f), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(FlintandSteel);
            // TNT sits in _equipment yet passes true as its fourth argument, the value the _blocks
            // entries use. The list an item is in does not follow from that flag.
            TNT = new Item(1, ItemId.TNT, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(TNT);
            // Hammer and Trowel are the only ToolProperties items whose ItemMaterial has the same
            // name as the tool. FlintandSteel, Shears, and the later CarrotOnAStick and FishingRod
            // use ItemMaterial.None.
            Hammer = new Item(1, ItemId.Hammer, 0, false, new ItemProperties(new ToolProperties(ToolType.Hammer, ItemMaterial.Hammer, 1f, 1f, 65f, 65f), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Hammer);
            // Picker is built with null properties, unlike Hammer and Trowel beside it, so no
            // ToolProperties are attached to it here.
            Picker = new Item(1, ItemId.Picker, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Picker);
            Trowel = new Item(1, ItemId.Trowel, 0, false, new ItemProperties(new ToolProperties(ToolType.Trowel, ItemMaterial.Trowel, 1f, 1f, 65f, 65f), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Trowel);
            // Shears passes 238f, 238f as its last pair, where FlintandSteel, Hammer and Trowel
            // pass 65f, 65f. The first pair is 1f, 1f in every ToolProperties call in this
            // constructor.
            Shears = new Item(1, ItemId.Shears, 0, false, new ItemProperties(new ToolProperties(ToolType.Shears, ItemMaterial.None, 1f, 1f, 238f, 238f), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Shears);
            Snowball = new Item(1, ItemId.Snowball, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Snowball);
            // Bow puts WeaponProperties in the third slot, with WeaponType.Bow and
            // ItemMaterial.Bow, and passes 200 as its sixth argument. Arrow, added next, is a
            // plain item with null properties and 64 as its seventh argument.
            Bow = new Item(1, ItemId.Bow, 0, false, new ItemProperties(null, null, new WeaponProperties(385f, 385f, 1f, 1f, WeaponType.Bow, ItemMaterial.Bow), null, null, null), 200, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Bow);
            Arrow = new Item(1, ItemId.Arrow, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Arrow);
            // Trident's WeaponProperties pass 251f, 251f and 9f, 9f, where Bow passes 385f, 385f
            // and 1f, 1f. In both calls each value appears twice in a row.
            Trident = new Item(1, ItemId.Trident, 0, false, new ItemProperties(null, null, new WeaponProperties(251f, 251f, 9f, 9f, WeaponType.Trident, ItemMaterial.Trident), null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Trident);
            // Shield is the only item in this constructor built with ArmorProperties directly, in
            // the second slot, with ArmorType.Shield and ItemMaterial.Iron. The helmets,
            // chestplates, leggings and boots come from ArmorRecipe.GetItems instead.
            Shield = new Item(1, ItemId.Shield, 0, false, new ItemProperties(null, new ArmorProperties(300f, 300f, 0, ArmorType.Shield, ItemMaterial.Iron), null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _equipment.Add(Shield);

            // Swords
            Dictionary<ItemId, Item> weapons = weaponRecipe.GetItems();
            // GetItems returns a dictionary keyed by ItemId, and its indexer throws
            // KeyNotFoundException when a key is absent. Inside a static constructor that aborts
            // initialization of ItemSet, so every id read here must be present in WeaponRecipe's
            // dictionary.
            WoodenSword = weapons[ItemId.Wooden_Sword];
            // The container type is set after the lookup, so whatever ContainerType the recipe
            // gave the item is replaced by Swords before the item is listed.
            WoodenSword.ContainerType = ItemContainerType.Swords;
            // The five swords go into _equipment in the order wooden, stone, iron, golden,
            // diamond, which is the order code enumerating the list will see.
            _equipment.Add(WoodenSword);
            StoneSword = weapons[ItemId.Stone_Sword];
            StoneSword.ContainerType = ItemContainerType.Swords;
            _equipment.Add(StoneSword);
            IronSword = weapons[ItemId.Iron_Sword];
            IronSword.ContainerType = ItemContainerType.Swords;
            _equipment.Add(IronSword);
            GoldenSword = weapons[ItemId.Golden_Sword];
            GoldenSword.ContainerType = ItemContainerType.Swords;
            _equipment.Add(GoldenSword);
            DiamondSword = weapons[ItemId.Diamond_Sword];
            DiamondSword.ContainerType = ItemContainerType.Swords;
            _equipment.Add(DiamondSword);

            // Axes, pickaxes, shovels, hoes
            Dictionary<ItemId, Item> tools = toolsRecipe.GetItems();
            // ToolsRecipe's dictionary supplies axes, pickaxes, shovels and hoes. As with the
            // swords, each key must exist or type initialization fails. Each item's ContainerType
            // is reassigned by shape: Axes, Pickaxes, Shovels or Hoes.
            WoodenAxe = tools[ItemId.Wooden_Axe];
            WoodenAxe.ContainerType = ItemContainerType.Axes;
            _equipment.Add(WoodenAxe);
            StoneAxe = tools[ItemId.Stone_Axe];
            StoneAxe.ContainerType = ItemContainerType.Axes;
            _equipment.Add(StoneAxe);
            IronAxe = tools[ItemId.Iron_Axe];
            IronAxe.ContainerType = ItemContainerType.Axes;
            _equipment.Add(IronAxe);
            GoldenAxe = tools[ItemId.Golden_Axe];
            GoldenAxe.ContainerType = ItemContainerType.Axes;
            _equipment.Add(GoldenAxe);
            // The keys for this axe and the diamond pickaxe are spelled Diamon_Axe and
            // Diamon_Pickaxe, while the shovel and hoe use Diamond_. A lookup only succeeds if the
            // dictionary uses the same spelling, so renaming one side alone breaks initialization.
            DiamonAxe = tools[ItemId.Diamon_Axe];
            DiamonAxe.ContainerType = ItemContainerType.Axes;
            _equipment.Add(DiamonAxe);
            // Pickaxes follow the axes in the same five-material order. The resulting _equipment
            // order is all axes, then pickaxes, shovels and hoes, one material after another.
            WoodenPickaxe = tools[ItemId.Wooden_Pickaxe];
            WoodenPickaxe.ContainerType = ItemContainerType.Pickaxes;
            _equipment.Add(WoodenPickaxe);
            StonePickaxe = tools[ItemId.Stone_Pickaxe];
            StonePickaxe.ContainerType = ItemContainerType.Pickaxes;
            _equipment.Add(StonePickaxe);
            IronPickaxe = tools[ItemId.Iron_Pickaxe];
            IronPickaxe.ContainerType = ItemContainerType.Pickaxes;
            _equipment.Add(IronPickaxe);
            GoldenPickaxe = tools[ItemId.Golden_Pickaxe];
            GoldenPickaxe.ContainerType = ItemContainerType.Pickaxes;
            _equipment.Add(GoldenPickaxe);
            DiamonPickaxe = tools[ItemId.Diamon_Pickaxe];
            DiamonPickaxe.ContainerType = ItemContainerType.Pickaxes;
            _equipment.Add(DiamonPickaxe);
            WoodenShovel = tools[ItemId.Wooden_Shovel];
            WoodenShovel.ContainerType = ItemContainerType.Shovels;
            _equipment.Add(WoodenShovel);
            StoneShovel = tools[ItemId.Stone_Shovel];
            StoneShovel.ContainerType = ItemContainerType.Shovels;
            _equipment.Add(StoneShovel);
            IronShovel = tools[ItemId.Iron_Shovel];
            IronShovel.ContainerType = ItemContainerType.Shovels;
            _equipment.Add(IronShovel);
            GoldenShovel = tools[ItemId.Golden_Shovel];
            GoldenShovel.ContainerType = ItemContainerType.Shovels;
            _equipment.Add(GoldenShovel);
            DiamondShovel = tools[ItemId.Diamond_Shovel];
            DiamondShovel.ContainerType = ItemContainerType.Shovels;
            _equipment.Add(DiamondShovel);
            WoodenHoe = tools[ItemId.Wooden_Hoe];
            WoodenHoe.ContainerType = ItemContainerType.Hoes;
            _equipment.Add(WoodenHoe);
            StoneHoe = tools[ItemId.Stone_Hoe];
            StoneHoe.ContainerType = ItemContainerType.Hoes;
            _equipment.Add(StoneHoe);
            IronHoe = tools[ItemId.Iron_Hoe];
            IronHoe.ContainerType = ItemContainerType.Hoes;
            _equipment.Add(IronHoe);
            GoldenHoe = tools[ItemId.Golden_Hoe];
            GoldenHoe.ContainerType = ItemContainerType.Hoes;
            _equipment.Add(GoldenHoe);
            DiamondHoe = tools[ItemId.Diamond_Hoe];
            DiamondHoe.ContainerType = ItemContainerType.Hoes;
            _equipment.Add(DiamondHoe);

            // Armor
            Dictionary<ItemId, Item> armors = armorRecipe.GetItems();
            // ArmorRecipe supplies sixteen armor pieces, four materials for each of four slots.
            // The leather pieces use the ids Leather_Cap, Leather_Tunic, Leather_Pants and
            // Leather_Boots. Each piece's ContainerType is set to Helmets, Chestplates, Leggings
            // or Boots before it is listed.
            LeatherCap = armors[ItemId.Leather_Cap];
            LeatherCap.ContainerType = ItemContainerType.Helmets;
            _equipment.Add(LeatherCap);
            IronHelmet = armors[ItemId.Iron_Helmet];
            IronHelmet.ContainerType = ItemContainerType.Helmets;
            _equipment.Add(IronHelmet);
            GoldenHelmet = armors[ItemId.Golden_Helmet];
            GoldenHelmet.ContainerType = ItemContainerType.Helmets;
            _equipment.Add(GoldenHelmet);
            DiamondHelmet = armors[ItemId.Diamond_Helmet];
            DiamondHelmet.ContainerType = ItemContainerType.Helmets;
            _equipment.Add(DiamondHelmet);
            LeatherTunic = armors[ItemId.Leather_Tunic];
            LeatherTunic.ContainerType = ItemContainerType.Chestplates;
            _equipment.Add(LeatherTunic);
            IronChestplate = armors[ItemId.Iron_Chestplate];
            IronChestplate.ContainerType = ItemContainerType.Chestplates;
            _equipment.Add(IronChestplate);
            GoldenChestplate = armors[ItemId.Golden_Chestplate];
            GoldenChestplate.ContainerType = ItemContainerType.Chestplates;
            _equipment.Add(GoldenChestplate);
            DiamondChestplate = armors[ItemId.Diamond_Chestplate];
            DiamondChestplate.ContainerType = ItemContainerType.Chestplates;
            _equipment.Add(DiamondChestplate);
            LeatherPants = armors[ItemId.Leather_Pants];
            LeatherPants.ContainerType = ItemContainerType.Leggings;
            _equipment.Add(LeatherPants);
            IronLeggings = armors[ItemId.Iron_Leggings];
            IronLeggings.ContainerType = ItemContainerType.Leggings;
            _equipment.Add(IronLeggings);
            GoldenLeggings = armors[ItemId.Golden_Leggings];
            GoldenLeggings.ContainerType = ItemContainerType.Leggings;
            _equipment.Add(GoldenLeggings);
            DiamondLeggings = armors[ItemId.Diamond_Leggings];
            DiamondLeggings.ContainerType = ItemContainerType.Leggings;
            _equipment.Add(DiamondLeggings);
            LeatherBoots = armors[ItemId.Leather_Boots];
            LeatherBoots.ContainerType = ItemContainerType.Boots;
            _equipment.Add(LeatherBoots);
            IronBoots = armors[ItemId.Iron_Boots];
            IronBoots.ContainerType = ItemContainerType.Boots;
            _equipment.Add(IronBoots);
            GoldenBoots = armors[ItemId.Golden_Boots];
            GoldenBoots.ContainerType = ItemContainerType.Boots;
            _equipment.Add(GoldenBoots);
            DiamondBoots = armors[ItemId.Diamond_Boots];
            DiamondBoots.ContainerType = ItemContainerType.Boots;
            _equipment.Add(DiamondBoots);

            // Horse and elephant armor are not taken from any recipe dictionary. They are built
            // here with null properties, so no ArmorProperties are attached, and they are grouped
            // only by their container type, HorseArmor or ElephantArmor.
            HorseArmorLeather = new Item(1, ItemId.HorseArmorLeather, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.HorseArmor);
            _equipment.Add(HorseArmorLeather);
            HorseArmorIron = new Item(1, ItemId.HorseArmorIron, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.HorseArmor);
            _equipment.Add(HorseArmorIron);
            HorseArmorGolden = new Item(1, ItemId.HorseArmorGolden, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.HorseArmor);
            _equipment.Add(HorseArmorGolden);
            HorseArmorDiamond = new Item(1, ItemId.HorseArmorDiamond, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.HorseArmor);
            _equipment.Add(HorseArmorDiamond);
            // The elephant armor entries mirror the horse armor entries line for line, differing
            // only in ItemId and container type.
            ElephantArmorLeather = new Item(1, ItemId.ElephantArmorLeather, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.ElephantArmor);
            _equipment.Add(ElephantArmorLeather);
            ElephantArmorIron = new Item(1, ItemId.ElephantArmorIron, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.ElephantArmor);
            _equipment.Add(ElephantArmorIron);
            ElephantArmorGolden = new Item(1, ItemId.ElephantArmorGolden, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.ElephantArmor);
            _equipment.Add(ElephantArmorGolden);
            ElephantArmorDiamond = new Item(1, ItemId.ElephantArmorDiamond, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.ElephantArmor);
            _equipment.Add(ElephantArmorDiamond);

            // Potions
            GlassBottle = new Item(1, ItemId.Glass_Bottle, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Potions);
            // GlassBottle is grouped under ItemContainerType.Potions but has null properties. It
            // passes 64 as the seventh argument where the filled potions pass 1, and it is not
            // added to _potions.
            _equipment.Add(GlassBottle);
            // WaterBottle uses ItemId.Potion with sub-id 0. The Potion field near the end of the
            // constructor has the same ItemId and sub-id but null properties, so only the attached
            // PotionProperties tell the two apart.
            WaterBottle = new Item(1, ItemId.Potion, 0, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBottle, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(WaterBottle);
            // _potions receives the four base liquids and the level-0 entry of each drinkable
            // effect potion, plus one Harming entry at level 2. The other higher levels, the
            // splash potions and the tipped arrows are listed only in _equipment.
            _potions.Add(WaterBottle);
            // The third argument is the sub-id. The four base liquids take 0 to 3 (WaterBottle,
            // AkwardPotion, ThickPotion, MundanePotion) and the effect potions start at 5, so no
            // potion in this constructor uses sub-id 4.
            AkwardPotion = new Item(1, ItemId.Potion, 1, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Akward, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(AkwardPotion);
            _potions.Add(AkwardPotion);
            ThickPotion = new Item(1, ItemId.Potion, 2, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Thick, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(ThickPotion);
            _potions.Add(ThickPotion);
            MundanePotion = new Item(1, ItemId.Potion, 3, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Mundane, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(MundanePotion);
            _potions.Add(MundanePotion);
            // Every level of one effect shares its sub-id; only the second PotionProperties
            // argument changes, and the array index equals that level. For example,
            // RegenerationPotion[2] is ItemId.Potion, sub-id 5, PotionProperties(Regeneration, 2).
            RegenerationPotion[0] = new Item(1, ItemId.Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(RegenerationPotion[0]);
            _potions.Add(RegenerationPotion[0]);
            // Levels above 0 go to _equipment only, which is why this entry has no _potions.Add.
            RegenerationPotion[1] = new Item(1, ItemId.Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(RegenerationPotion[1]);
            RegenerationPotion[2] = new Item(1, ItemId.Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(RegenerationPotion[2]);
            SwiftnessPotion[0] = new Item(1, ItemId.Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(SwiftnessPotion[0]);
            _potions.Add(SwiftnessPotion[0]);
            SwiftnessPotion[1] = new Item(1, ItemId.Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(SwiftnessPotion[1]);
            SwiftnessPotion[2] = new Item(1, ItemId.Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(SwiftnessPotion[2]);
            // FireResistancePotion has just two levels, so its array has length 2 and only indexes
            // 0 and 1 are assigned. NightVision, Weakness, Slowness, WaterBreath and Invisibility
            // follow the same two-level shape.
            FireResistancePotion[0] = new Item(1, ItemId.Potion, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(FireResistancePotion[0]);
            _potions.Add(FireResistancePotion[0]);
            FireResistancePotion[1] = new Item(1, ItemId.Potion, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(FireResistancePotion[1]);
            PoisonPotion[0] = new Item(1, ItemId.Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(PoisonPotion[0]);
            _potions.Add(PoisonPotion[0]);
            PoisonPotion[1] = new Item(1, ItemId.Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(PoisonPotion[1]);
            PoisonPotion[2] = new Item(1, ItemId.Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(PoisonPotion[2]);
            // Healing skips level 1: only indexes 0 and 2 are assigned, so HealingPotion[1] stays
            // null. The splash and tipped-arrow arrays for Healing and Harming leave index 1 null
            // in the same way. Code that loops over these arrays has to test each element for
            // null.
            HealingPotion[0] = new Item(1, ItemId.Potion, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(HealingPotion[0]);
            _potions.Add(HealingPotion[0]);
            // HealingPotion[2] carries level 2 in its PotionProperties and shares sub-id 9 with
            // HealingPotion[0]. It is not added to _potions.
            HealingPotion[2] = new Item(1, ItemId.Potion, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(HealingPotion[2]);
            NightVisionPotion[0] = new Item(1, ItemId.Potion, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(NightVisionPotion[0]);
            _potions.Add(NightVisionPotion[0]);
            NightVisionPotion[1] = new Item(1, ItemId.Potion, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(NightVisionPotion[1]);
            WeaknessPotion[0] = new Item(1, ItemId.Potion, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(WeaknessPotion[0]);
            _potions.Add(WeaknessPotion[0]);
            WeaknessPotion[1] = new Item(1, ItemId.Potion, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(WeaknessPotion[1]);
            StrengthPotion[0] = new Item(1, ItemId.Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(StrengthPotion[0]);
            _potions.Add(StrengthPotion[0]);
            StrengthPotion[1] = new Item(1, ItemId.Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(StrengthPotion[1]);
            StrengthPotion[2] = new Item(1, ItemId.Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(StrengthPotion[2]);
            SlownessPotion[0] = new Item(1, ItemId.Potion, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(SlownessPotion[0]);
            _potions.Add(SlownessPotion[0]);
            SlownessPotion[1] = new Item(1, ItemId.Potion, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(SlownessPotion[1]);
            LeapingPotion[0] = new Item(1, ItemId.Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(LeapingPotion[0]);
            _potions.Add(LeapingPotion[0]);
            LeapingPotion[1] = new Item(1, ItemId.Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(LeapingPotion[1]);
            LeapingPotion[2] = new Item(1, ItemId.Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(LeapingPotion[2]);
            HarmingPotion[0] = new Item(1, ItemId.Potion, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(HarmingPotion[0]);
            _potions.Add(HarmingPotion[0]);
            // Harming, like Healing, assigns indexes 0 and 2 only, so HarmingPotion[1] stays null.
            HarmingPotion[2] = new Item(1, ItemId.Potion, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(HarmingPotion[2]);
            // No other level-2 entry is added to _potions, but HarmingPotion[2] is, so that list
            // holds two Harming entries, at levels 0 and 2.
            _potions.Add(HarmingPotion[2]);
            WaterBreathPotion[0] = new Item(1, ItemId.Potion, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(WaterBreathPotion[0]);
            _potions.Add(WaterBreathPotion[0]);
            WaterBreathPotion[1] = new Item(1, ItemId.Potion, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(WaterBreathPotion[1]);
            InvisibilityPotion[0] = new Item(1, ItemId.Potion, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(InvisibilityPotion[0]);
            _potions.Add(InvisibilityPotion[0]);
            InvisibilityPotion[1] = new Item(1, ItemId.Potion, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.Potions);
            _equipment.Add(InvisibilityPotion[1]);

            // Splash potions
            WaterBottleSplash = new Item(1, ItemId.Splash_Potion, 0, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBottle, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            // Splash potions repeat the drinkable sub-ids under ItemId.Splash_Potion with
            // ItemContainerType.SplashPotions, and none of them is added to _potions.
            _equipment.Add(WaterBottleSplash);
            AkwardPotionSplash = new Item(1, ItemId.Splash_Potion, 1, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Akward, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(AkwardPotionSplash);
            ThickPotionSplash = new Item(1, ItemId.Splash_Potion, 2, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Thick, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(ThickPotionSplash);
            MundanePotionSplash = new Item(1, ItemId.Splash_Potion, 3, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Mundane, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(MundanePotionSplash);
            // Each splash effect array has the same length and the same assigned indexes as its
            // drinkable counterpart. A level index valid for RegenerationPotion is therefore valid
            // for RegenerationPotionSplash.
            RegenerationPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(RegenerationPotionSplash[0]);
            RegenerationPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(RegenerationPotionSplash[1]);
            RegenerationPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(RegenerationPotionSplash[2]);
            SwiftnessPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(SwiftnessPotionSplash[0]);
            SwiftnessPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(SwiftnessPotionSplash[1]);
            SwiftnessPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(SwiftnessPotionSplash[2]);
            FireResistancePotionSplash[0] = new Item(1, ItemId.Splash_Potion, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(FireResistancePotionSplash[0]);
            FireResistancePotionSplash[1] = new Item(1, ItemId.Splash_Potion, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(FireResistancePotionSplash[1]);
            PoisonPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(PoisonPotionSplash[0]);
            PoisonPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(PoisonPotionSplash[1]);
            PoisonPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(PoisonPotionSplash[2]);
            HealingPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(HealingPotionSplash[0]);
            // HealingPotionSplash[1] is left null, matching HealingPotion.
            HealingPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(HealingPotionSplash[2]);
            NightVisionPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(NightVisionPotionSplash[0]);
            NightVisionPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(NightVisionPotionSplash[1]);
            WeaknessPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(WeaknessPotionSplash[0]);
            WeaknessPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(WeaknessPotionSplash[1]);
            StrengthPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(StrengthPotionSplash[0]);
            StrengthPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(StrengthPotionSplash[1]);
            StrengthPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(StrengthPotionSplash[2]);
            SlownessPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(SlownessPotionSplash[0]);
            SlownessPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(SlownessPotionSplash[1]);
            LeapingPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(LeapingPotionSplash[0]);
            LeapingPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(LeapingPotionSplash[1]);
            LeapingPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(LeapingPotionSplash[2]);
            HarmingPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(HarmingPotionSplash[0]);
            HarmingPotionSplash[2] = new Item(1, ItemId.Splash_Potion, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 2)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(HarmingPotionSplash[2]);
            WaterBreathPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(WaterBreathPotionSplash[0]);
            WaterBreathPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(WaterBreathPotionSplash[1]);
            InvisibilityPotionSplash[0] = new Item(1, ItemId.Splash_Potion, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 0)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(InvisibilityPotionSplash[0]);
            InvisibilityPotionSplash[1] = new Item(1, ItemId.Splash_Potion, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 1)), 0, 1, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(InvisibilityPotionSplash[1]);
            // ExperiencePotionSplash is the only potion with sub-id 18 and has no drinkable or
            // tipped counterpart. It also passes 64 as the seventh argument, where the other
            // splash potions pass 1.
            ExperiencePotionSplash = new Item(1, ItemId.Splash_Potion, 18, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Experience, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.SplashPotions);
            _equipment.Add(ExperiencePotionSplash);

            // Tipped arrows
            RegenerationTippedArrow[0] = new Item(1, ItemId.Arrow, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            // Tipped arrows reuse ItemId.Arrow with the effect sub-ids 5 to 17, while the plain
            // Arrow keeps sub-id 0. An Arrow item is told apart from a tipped one by its sub-id
            // and its attached PotionProperties. There are no tipped arrows for the four base
            // liquids.
            _equipment.Add(RegenerationTippedArrow[0]);
            RegenerationTippedArrow[1] = new Item(1, ItemId.Arrow, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(RegenerationTippedArrow[1]);
            RegenerationTippedArrow[2] = new Item(1, ItemId.Arrow, 5, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Regeneration, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(RegenerationTippedArrow[2]);
            SwiftnessTippedArrow[0] = new Item(1, ItemId.Arrow, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(SwiftnessTippedArrow[0]);
            SwiftnessTippedArrow[1] = new Item(1, ItemId.Arrow, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(SwiftnessTippedArrow[1]);
            SwiftnessTippedArrow[2] = new Item(1, ItemId.Arrow, 6, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Swiftness, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(SwiftnessTippedArrow[2]);
            FireResistanceTippedArrow[0] = new Item(1, ItemId.Arrow, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(FireResistanceTippedArrow[0]);
            FireResistanceTippedArrow[1] = new Item(1, ItemId.Arrow, 7, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.FireResistance, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(FireResistanceTippedArrow[1]);
            PoisonTippedArrow[0] = new Item(1, ItemId.Arrow, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(PoisonTippedArrow[0]);
            PoisonTippedArrow[1] = new Item(1, ItemId.Arrow, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(PoisonTippedArrow[1]);
            PoisonTippedArrow[2] = new Item(1, ItemId.Arrow, 8, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Poison, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(PoisonTippedArrow[2]);
            // HealingTippedArrow, like HarmingTippedArrow, assigns only indexes 0 and 2.
            HealingTippedArrow[0] = new Item(1, ItemId.Arrow, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(HealingTippedArrow[0]);
            HealingTippedArrow[2] = new Item(1, ItemId.Arrow, 9, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Healing, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(HealingTippedArrow[2]);
            NightVisionTippedArrow[0] = new Item(1, ItemId.Arrow, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(NightVisionTippedArrow[0]);
            NightVisionTippedArrow[1] = new Item(1, ItemId.Arrow, 10, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.NightVision, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(NightVisionTippedArrow[1]);
            WeaknessTippedArrow[0] = new Item(1, ItemId.Arrow, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(WeaknessTippedArrow[0]);
            WeaknessTippedArrow[1] = new Item(1, ItemId.Arrow, 11, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Weakness, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(WeaknessTippedArrow[1]);
            StrengthTippedArrow[0] = new Item(1, ItemId.Arrow, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(StrengthTippedArrow[0]);
            StrengthTippedArrow[1] = new Item(1, ItemId.Arrow, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(StrengthTippedArrow[1]);
            StrengthTippedArrow[2] = new Item(1, ItemId.Arrow, 12, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Strength, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(StrengthTippedArrow[2]);
            SlownessTippedArrow[0] = new Item(1, ItemId.Arrow, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(SlownessTippedArrow[0]);
            SlownessTippedArrow[1] = new Item(1, ItemId.Arrow, 13, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Slowness, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(SlownessTippedArrow[1]);
            LeapingTippedArrow[0] = new Item(1, ItemId.Arrow, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(LeapingTippedArrow[0]);
            LeapingTippedArrow[1] = new Item(1, ItemId.Arrow, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(LeapingTippedArrow[1]);
            LeapingTippedArrow[2] = new Item(1, ItemId.Arrow, 14, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Leaping, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(LeapingTippedArrow[2]);
            HarmingTippedArrow[0] = new Item(1, ItemId.Arrow, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(HarmingTippedArrow[0]);
            HarmingTippedArrow[2] = new Item(1, ItemId.Arrow, 15, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Harming, 2)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(HarmingTippedArrow[2]);
            WaterBreathTippedArrow[0] = new Item(1, ItemId.Arrow, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(WaterBreathTippedArrow[0]);
            WaterBreathTippedArrow[1] = new Item(1, ItemId.Arrow, 16, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.WaterBreathing, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(WaterBreathTippedArrow[1]);
            InvisibilityTippedArrow[0] = new Item(1, ItemId.Arrow, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 0)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(InvisibilityTippedArrow[0]);
            InvisibilityTippedArrow[1] = new Item(1, ItemId.Arrow, 17, false, new ItemProperties(null, null, null, null, null, new PotionProperties(PotionType.Invisibility, 1)), 0, 64, 0, 15, 15, "", ItemContainerType.TippedArrows);
            _equipment.Add(InvisibilityTippedArrow[1]);

            // Enchanted books
            AquaAfinityBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            // Each book is created with null properties and then given its enchantment through
            // ItemProperties.Enchantment.Enchantments. This line therefore requires ItemProperties
            // and its Enchantment to be non-null after construction with null; otherwise it throws
            // during type initialization. Every single-level book gets level 1.
            AquaAfinityBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.AquaAffinity));
            _equipment.Add(AquaAfinityBook);
            // Multi-level books are built in a loop bounded by the array length, so each array's
            // length is the number of levels it offers. The loop variable is an int because it is
            // never passed as a sub-id: every book keeps sub-id 0.
            for (int i = 0; i < BaneOfArthropods.Length; i++)
            {
                BaneOfArthropods[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                // The stored level is i + 1, so index 0 holds level 1. For BaneOfArthropods, with
                // length 5, the loop creates levels 1 to 5, and BaneOfArthropods[4] is level 5.
                BaneOfArthropods[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.BaneOfArthropods));
                _equipment.Add(BaneOfArthropods[i]);
            }
            for (int i = 0; i < BlastProtection.Length; i++)
            {
                // BlastProtection has four slots, so the loop runs i = 0 to 3 and gives levels 1
                // to 4.
                BlastProtection[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                BlastProtection[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.BlastProtection));
                _equipment.Add(BlastProtection[i]);
            }
            // The curse books, like AquaAfinityBook, are single instances with one level-1
            // enchantment each. All books share ItemId.Enchanted_Book and sub-id 0, so only their
            // enchantment lists distinguish them.
            CurseofBindingBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            CurseofBindingBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.BindingCurse));
            _equipment.Add(CurseofBindingBook);
            CurseofVanishingBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            CurseofVanishingBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.VanishingCurse));
            _equipment.Add(CurseofVanishingBook);
            // DepthStrider, with length 3, yields levels 1 to 3. Books are added to _equipment in
            // loop order, so each enchantment's levels appear in ascending order in the list.
            for (int i = 0; i < DepthStrider.Length; i++)
            {
                DepthStrider[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                DepthStrider[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.DepthStrider));
                _equipment.Add(DepthStrider[i]);
            }
            for (int i = 0; i < Efficiency.Length; i++)
            {
                Efficiency[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Efficiency[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Efficiency));
                _equipment.Add(Efficiency[i]);
            }
            // FireAspect has two slots, giving levels 1 and 2.
            for (int i = 0; i < FireAspect.Length; i++)
            {
                FireAspect[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                FireAspect[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.FireAspect));
                _equipment.Add(FireAspect[i]);
            }
            for (int i = 0; i < FireProtection.Length; i++)
            {
                FireProtection[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                FireProtection[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.FireProtection));
                _equipment.Add(FireProtection[i]);
            }
            FlameBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            FlameBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Flame));
            _equipment.Add(FlameBook);
            // Fortune has three slots, giving levels 1 to 3.
            for (int i = 0; i < Fortune.Length; i++)
            {
                Fortune[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Fortune[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Fortune));
                _equipment.Add(Fortune[i]);
            }
            for (int i = 0; i < FrostWalker.Length; i++)
            {
                FrostWalker[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                FrostWalker[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.FrostWalker));
                _equipment.Add(FrostWalker[i]);
            }
            // InfinityBook, like FlameBook before it, is a single level-1 book rather than an
            // array.
            InfinityBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            InfinityBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Infinity));
            _equipment.Add(InfinityBook);
            for (int i = 0; i < Knockback.Length; i++)
            {
                Knockback[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Knockback[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Knockback));
                _equipment.Add(Knockback[i]);
            }
            for (int i = 0; i < Looting.Length; i++)
            {
                Looting[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Looting[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Looting));
                _equipment.Add(Looting[i]);
            }
            for (int i = 0; i < LuckOfTheSea.Length; i++)
            {
                LuckOfTheSea[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                LuckOfTheSea[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.LuckOfTheSea));
                _equipment.Add(LuckOfTheSea[i]);
            }
            for (int i = 0; i < Lure.Length; i++)
            {
                Lure[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Lure[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Lure));
                _equipment.Add(Lure[i]);
            }
            // MendingBook is a single level-1 book placed between the Lure and Power loops, so it
            // sits between them in _equipment.
            MendingBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            MendingBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Mending));
            _equipment.Add(MendingBook);
            for (int i = 0; i < Power.Length; i++)
            {
                Power[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Power[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Power));
                _equipment.Add(Power[i]);
            }
            for (int i = 0; i < ProjectileProtection.Length; i++)
            {
                ProjectileProtection[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                ProjectileProtection[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.ProjectileProtection));
                _equipment.Add(ProjectileProtection[i]);
            }
            for (int i = 0; i < Protection.Length; i++)
            {
                Protection[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Protection[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Protection));
                _equipment.Add(Protection[i]);
            }
            for (int i = 0; i < Punch.Length; i++)
            {
                Punch[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Punch[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Punch));
                _equipment.Add(Punch[i]);
            }
            for (int i = 0; i < Respiration.Length; i++)
            {
                Respiration[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Respiration[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Respiration));
                _equipment.Add(Respiration[i]);
            }
            // Sharpness and Smite each have five slots. Together with BaneOfArthropods, Efficiency
            // and Power, they are the longest book arrays here.
            for (int i = 0; i < Sharpness.Length; i++)
            {
                Sharpness[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Sharpness[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Sharpness));
                _equipment.Add(Sharpness[i]);
            }
            // SilkTouchBook is a single level-1 book.
            SilkTouchBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            SilkTouchBook.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.SilkTouch));
            _equipment.Add(SilkTouchBook);
            for (int i = 0; i < Smite.Length; i++)
            {
                Smite[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Smite[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Smite));
                _equipment.Add(Smite[i]);
            }
            for (int i = 0; i < Thorns.Length; i++)
            {
                Thorns[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Thorns[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Thorns));
                _equipment.Add(Thorns[i]);
            }
            for (int i = 0; i < Unbreaking.Length; i++)
            {
                Unbreaking[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                Unbreaking[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.Unbreaking));
                _equipment.Add(Unbreaking[i]);
            }
            // FeatherFalling is built after Unbreaking rather than in alphabetical order, so its
            // four levels come last among the looped books in _equipment.
            for (int i = 0; i < FeatherFalling.Length; i++)
            {
                FeatherFalling[i] = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
                FeatherFalling[i].ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(i + 1, EnchantmentType.FeatherFalling));
                _equipment.Add(FeatherFalling[i]);
            }
            // Loyalty, Impaler, Riptide and Channeling are single level-1 books whose fields carry
            // no Book suffix. They are the final _equipment entries.
            Loyalty = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            Loyalty.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Loyalty));
            _equipment.Add(Loyalty);
            Impaler = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            Impaler.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Impaler));
            _equipment.Add(Impaler);
            Riptide = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            Riptide.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Riptide));
            _equipment.Add(Riptide);
            Channeling = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.EnchantedBooks);
            Channeling.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Channeling));
            _equipment.Add(Channeling);

            // Decoration
            for (byte i = 0; i < BedCount; i++)
            {
                // Each decoration loop uses a byte counter that doubles as the sub-id, so Bed[i]
                // gets sub-id i. A byte wraps from 255 to 0, so a count above 255 would make such
                // a loop run forever. BedCount is 1 here, giving just Bed[0].
                Bed[i] = new Item(1, ItemId.Bed, i, true, null, 0, 1, 0, 15, 15, "", ItemContainerType.Bed);
                _decoration.Add(Bed[i]);
            }
            Torch = new Item(1, ItemId.Torch, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Torch);
            Campfire = new Item(1, ItemId.Campfire, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Campfire);
            // Sponge is filled with the bound 2, the length of the Sponge array, so its two
            // entries get sub-ids 0 and 1.
            for (byte i = 0; i < 2; i++)
            {
                Sponge[i] = new Item(1, ItemId.Sponge, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _decoration.Add(Sponge[i]);
            }
            // Ladder passes 300 as its sixth argument, the value most wooden entries below also
            // use: fence gates, oak fences, wood slabs, wooden stairs, logs and planks.
            Ladder = new Item(1, ItemId.Ladder, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Ladder);
            // Sign uses ItemId.Sign_item and passes 200 as the sixth argument and 16 as the
            // seventh.
            Sign = new Item(1, ItemId.Sign_item, 0, true, null, 200, 16, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Sign);
            Painting = new Item(1, ItemId.Painting, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Painting);
            ItemFrame = new Item(1, ItemId.Item_Frame, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(ItemFrame);
            IronBars = new Item(1, ItemId.Iron_Bars, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(IronBars);
            Garland = new Item(1, ItemId.Garland, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Garland);
            Cobweb = new Item(1, ItemId.Cobweb, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Cobweb);
            // Vines begin the run of entries typed ItemContainerType.Plants; FlowerPot, in the
            // middle of that run, stays at None.
            Vines = new Item(1, ItemId.Vines, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(Vines);
            SugarCanes = new Item(1, ItemId.Sugar_Canes, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(SugarCanes);
            LilyPad = new Item(1, ItemId.Lily_Pad, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(LilyPad);
            BrownMushroom = new Item(1, ItemId.Brown_Mushroom, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(BrownMushroom);
            RedMushroom = new Item(1, ItemId.Red_Mushroom, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(RedMushroom);
            FlowerPot = new Item(1, ItemId.Flower_Pot_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(FlowerPot);
            Dandelion = new Item(1, ItemId.Dandelion, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(Dandelion);
            for (byte i = 0; i < FlowerCount; i++)
            {
                Flower[i] = new Item(1, ItemId.Flower, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
                _decoration.Add(Flower[i]);
            }
            for (byte i = 0; i < SunflowerCount; i++)
            {
                Sunflower[i] = new Item(1, ItemId.Sunflower, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
                _decoration.Add(Sunflower[i]);
            }
            // The Shrub loop starts at 1, so Shrub[0] is never assigned and stays null; each shrub
            // sits at the index equal to its sub-id. Code reading Shrub must start at 1 or test
            // for null.
            for (byte i = 1; i < ShrubCount; i++)
            {
                Shrub[i] = new Item(1, ItemId.Shrub, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
                _decoration.Add(Shrub[i]);
            }
            DeadBush = new Item(1, ItemId.Dead_Bush, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Plants);
            _decoration.Add(DeadBush);
            for (byte i = 0; i < SaplingCount; i++)
            {
                // Saplings use ItemContainerType.Saplings and 100 as the sixth argument, and the
                // sub-id i selects the variant.
                Sapling[i] = new Item(1, ItemId.Sapling, i, true, null, 100, 64, 0, 15, 15, "", ItemContainerType.Saplings);
                _decoration.Add(Sapling[i]);
            }
            for (byte i = 0; i < LeavesCount; i++)
            {
                Leaves[i] = new Item(1, ItemId.Leaves, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Leaves);
                _decoration.Add(Leaves[i]);
            }
            Cactus = new Item(1, ItemId.Cactus, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(Cactus);
            MelonBlock = new Item(1, ItemId.Melon_block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(MelonBlock);
            for (byte i = 0; i < PumpkinCount; i++)
            {
                Pumpkin[i] = new Item(1, ItemId.Pumpkin, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _decoration.Add(Pumpkin[i]);
            }
            HayBale = new Item(1, ItemId.Hay_Bale, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _decoration.Add(HayBale);
            // Fence gates are the only entries in this constructor whose tenth argument is 1
            // rather than 15. Each wood type has its own ItemId with sub-id 0.
            Oakfencegate = new Item(1, ItemId.Oak_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(Oakfencegate);
            Sprucefencegate = new Item(1, ItemId.Spruce_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(Sprucefencegate);
            Birchfencegate = new Item(1, ItemId.Birch_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(Birchfencegate);
            Junglefencegate = new Item(1, ItemId.Jungle_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(Junglefencegate);
            Acaciafencegate = new Item(1, ItemId.Acacia_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(Acaciafencegate);
            DarkOakfencegate = new Item(1, ItemId.Dark_Oak_fence_gate, 0, true, null, 300, 64, 0, 15, 1, "", ItemContainerType.FenceGates);
            _decoration.Add(DarkOakfencegate);
            for (byte i = 0; i < Cobblestone_WallCount; i++)
            {
                CobblestoneWall[i] = new Item(1, ItemId.Cobblestone_Wall, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Fences);
                _decoration.Add(CobblestoneWall[i]);
            }
            for (byte i = 0; i < Oak_FenceCount; i++)
            {
                // Oak fences carry sub-ids 0 to Oak_FenceCount - 1 under one ItemId, unlike the
                // gates, which use one ItemId per wood.
                OakFence[i] = new Item(1, ItemId.Oak_Fence, i, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Fences);
                _decoration.Add(OakFence[i]);
            }
            NetherBrickFence = new Item(1, ItemId.Nether_Brick_Fence, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Fences);
            _decoration.Add(NetherBrickFence);
            for (byte i = 0; i < Wood_SlabCount; i++)
            {
                // Wood slabs pass 9 as the ninth argument, where full blocks pass 15. The stone
                // and red sandstone slabs and the daylight sensor also use 9.
                WoodSlab[i] = new Item(1, ItemId.Wood_Slab, i, true, null, 300, 64, 0, 9, 15, "", ItemContainerType.Slabs);
                _decoration.Add(WoodSlab[i]);
            }
            for (byte i = 0; i < Stone_SlabCount; i++)
            {
                // Every one of the Stone_SlabCount stone slabs is created, but the list additions
                // that follow pick their indexes explicitly.
                StoneSlab[i] = new Item(1, ItemId.Stone_Slab, i, true, null, 0, 64, 0, 9, 15, "", ItemContainerType.Slabs);
            }
            // Indexes 0, 1 and 3 to 7 are listed, leaving StoneSlab[2] created but absent from
            // _decoration. The explicit index 7 requires Stone_SlabCount to be at least 8; a
            // smaller count throws IndexOutOfRangeException and aborts type initialization.
            _decoration.Add(StoneSlab[0]);
            _decoration.Add(StoneSlab[1]);
            _decoration.Add(StoneSlab[3]);
            _decoration.Add(StoneSlab[4]);
            _decoration.Add(StoneSlab[5]);
            _decoration.Add(StoneSlab[6]);
            _decoration.Add(StoneSlab[7]);
            // RedSandstoneSlab is a single item with its own ItemId, not another StoneSlab sub-id.
            RedSandstoneSlab = new Item(1, ItemId.Red_Sandstone_Slab, 0, true, null, 300, 64, 0, 9, 15, "", ItemContainerType.Slabs);
            _decoration.Add(RedSandstoneSlab);
            // The six wooden stairs pass 300 as the sixth argument; the cobblestone, brick,
            // sandstone, nether brick, quartz and later stone stairs pass 0.
            OakWoodStairs = new Item(1, ItemId.Oak_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(OakWoodStairs);
            SpruceWoodStairs = new Item(1, ItemId.Spruce_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(SpruceWoodStairs);
            BirchWoodStairs = new Item(1, ItemId.Birch_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(BirchWoodStairs);
            JungleWoodStairs = new Item(1, ItemId.Jungle_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(JungleWoodStairs);
            AcaciaWoodStairs = new Item(1, ItemId.Acacia_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(AcaciaWoodStairs);
            DarkOakWoodStairs = new Item(1, ItemId.Dark_Oak_Wood_Stairs, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(DarkOakWoodStairs);
            CobblestoneStairs = new Item(1, ItemId.Cobblestone_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(CobblestoneStairs);
            BrickStairs = new Item(1, ItemId.Brick_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(BrickStairs);
            StoneBrickStairs = new Item(1, ItemId.Stone_Brick_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(StoneBrickStairs);
            SandstoneStairs = new Item(1, ItemId.Sandstone_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(SandstoneStairs);
            NetherBrickStairs = new Item(1, ItemId.Nether_Brick_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(NetherBrickStairs);
            QuartzStairs = new Item(1, ItemId.Quartz_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(QuartzStairs);
            RedSandstoneStairs = new Item(1, ItemId.Red_Sandstone_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(RedSandstoneStairs);
            // StoneStairs uses one ItemId with sub-ids 0 to 6, while the other stairs have one
            // ItemId each. MossStoneStairs and SnowStairs, which follow, are separate ids.
            for (byte i = 0; i < StoneStairsCount; i++)
            {
                StoneStairs[i] = new Item(1, ItemId.Stone_Stairs, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
                _decoration.Add(StoneStairs[i]);
            }
            MossStoneStairs = new Item(1, ItemId.MossStone_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(MossStoneStairs);
            SnowStairs = new Item(1, ItemId.Snow_Stairs, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stairs);
            _decoration.Add(SnowStairs);
            for (byte i = 0; i < Glass_PaneCount; i++)
            {
                // Glass panes take sub-ids 0 to 16, one per Glass variant, because Glass_PaneCount
                // and GlassCount are both 17.
                GlassPane[i] = new Item(1, ItemId.Glass_Pane, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.GlassPanes);
                _decoration.Add(GlassPane[i]);
            }
            for (byte i = 0; i < CarpetCount; i++)
            {
                // Carpet passes 67 as the sixth argument and 1 as the ninth. Snow, Redstone and
                // the pressure plates also pass 1 as the ninth.
                Carpet[i] = new Item(1, ItemId.Carpet, i, true, null, 67, 64, 0, 1, 15, "", ItemContainerType.Carpets);
                _decoration.Add(Carpet[i]);
            }
            // Snow is the last decoration entry; the blocks section starts next with Dirt.
            Snow = new Item(1, ItemId.Snow, 0, true, null, 0, 64, 0, 1, 15, "", ItemContainerType.None);
            _decoration.Add(Snow);

            // Blocks
            for (byte i = 0; i < DirtCount; i++)
            {
                // Dirt variants take sub-ids 0 to DirtCount - 1; GrassPath, GrassBlock and
                // Mycelium follow as separate ids.
                Dirt[i] = new Item(1, ItemId.Dirt, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(Dirt[i]);
            }
            GrassPath = new Item(1, ItemId.Grass_Path, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(GrassPath);
            GrassBlock = new Item(1, ItemId.Grass_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(GrassBlock);
            Mycelium = new Item(1, ItemId.Mycelium, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Mycelium);
            for (byte i = 0; i < WoodCount; i++)
            {
                // Logs and planks both pass 300 as the sixth argument and use the Wood and
                // WoodPlanks container types, with the variant chosen by sub-id.
                Wood[i] = new Item(1, ItemId.Wood, i, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.Wood);
                _blocks.Add(Wood[i]);
            }
            for (byte i = 0; i < Wooden_PlanksCount; i++)
            {
                WoodenPlanks[i] = new Item(1, ItemId.Wooden_Planks, i, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.WoodPlanks);
                _blocks.Add(WoodenPlanks[i]);
            }
            Gravel = new Item(1, ItemId.Gravel, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Gravel);
            for (byte i = 0; i < StoneCount; i++)
            {
                // Stone variants and the separate Cobblestone and MossStone items all share
                // ItemContainerType.Stones.
                Stone[i] = new Item(1, ItemId.Stone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stones);
                _blocks.Add(Stone[i]);
            }
            Cobblestone = new Item(1, ItemId.Cobblestone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stones);
            _blocks.Add(Cobblestone);
            MossStone = new Item(1, ItemId.Moss_Stone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Stones);
            _blocks.Add(MossStone);
            BlockOfQuartz = new Item(1, ItemId.Block_of_Quartz, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(BlockOfQuartz);
            // The three quartz blocks share ItemId.Block_of_Quartz and differ only by sub-ids 0, 1
            // and 2, each held in its own named field instead of an array.
            ChiseledQuartzBlock = new Item(1, ItemId.Block_of_Quartz, 1, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(ChiseledQuartzBlock);
            PillarQuartzBlock = new Item(1, ItemId.Block_of_Quartz, 2, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(PillarQuartzBlock);
            for (byte i = 0; i < SandCount; i++)
            {
                Sand[i] = new Item(1, ItemId.Sand, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Sand);
                _blocks.Add(Sand[i]);
            }
            for (byte i = 0; i < SandstoneCount; i++)
            {
                Sandstone[i] = new Item(1, ItemId.Sandstone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Sand);
                _blocks.Add(Sandstone[i]);
            }
            // RedSandstone gets sub-ids 0, 1 and 2 and is typed ItemContainerType.Sand, like Sand
            // and Sandstone.
            for (byte i = 0; i < 3; i++)
            {
                RedSandstone[i] = new Item(1, ItemId.Red_Sandstone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Sand);
                _blocks.Add(RedSandstone[i]);
            }
            // Bricks, the StoneBricks variants, NetherBrick and RedNetherBrick share
            // ItemContainerType.Bricks.
            Bricks = new Item(1, ItemId.Bricks, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Bricks);
            _blocks.Add(Bricks);
            for (byte i = 0; i < Stone_BricksCount; i++)
            {
                StoneBricks[i] = new Item(1, ItemId.Stone_Bricks, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Bricks);
                _blocks.Add(StoneBricks[i]);
            }
            NetherBrick = new Item(1, ItemId.Nether_Brick, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Bricks);
            _blocks.Add(NetherBrick);
            RedNetherBrick = new Item(1, ItemId.Red_Nether_Brick, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Bricks);
            _blocks.Add(RedNetherBrick);
            ClayBlock = new Item(1, ItemId.Clay_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Clay);
            _blocks.Add(ClayBlock);
            HardenedClay = new Item(1, ItemId.Hardened_Clay, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Clay);
            _blocks.Add(HardenedClay);
            // StainedClay variants join ClayBlock and HardenedClay under ItemContainerType.Clay.
            for (byte i = 0; i < Stained_ClayCount; i++)
            {
                StainedClay[i] = new Item(1, ItemId.Stained_Clay, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Clay);
                _blocks.Add(StainedClay[i]);
            }
            Obsidian = new Item(1, ItemId.Obsidian, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Obsidian);
            SoulSand = new Item(1, ItemId.Soul_Sand_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SoulSand);
            Netherrack = new Item(1, ItemId.Netherrack, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Netherrack);
            MagmaBlock = new Item(1, ItemId.Magma_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(MagmaBlock);
            GlowStone = new Item(1, ItemId.Glowstone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(GlowStone);
            NetherWartBlock = new Item(1, ItemId.Nether_Wart_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(NetherWartBlock);
            for (byte i = 0; i < GlassCount; i++)
            {
                // Glass variants fill sub-ids 0 to 16, and SlopeGlass later mirrors them one for
                // one.
                Glass[i] = new Item(1, ItemId.Glass, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Glass);
                _blocks.Add(Glass[i]);
            }
            GoldOre = new Item(1, ItemId.Gold_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(GoldOre);
            IronOre = new Item(1, ItemId.Iron_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(IronOre);
            CoalOre = new Item(1, ItemId.Coal_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(CoalOre);
            LapisLazuliOre = new Item(1, ItemId.Lapis_Lazuli_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(LapisLazuliOre);
            RedstoneOre = new Item(1, ItemId.Redstone_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(RedstoneOre);
            DiamondOre = new Item(1, ItemId.Diamond_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(DiamondOre);
            EmeraldOre = new Item(1, ItemId.Emerald_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(EmeraldOre);
            NetherQuartzOre = new Item(1, ItemId.Nether_Quartz_Ore, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Ores);
            _blocks.Add(NetherQuartzOre);
            // Ores and ore blocks are split by container type, Ores versus OreBlocks. BlockofCoal
            // passes 16000 as the sixth argument, where every other ore block passes 0.
            BlockofGold = new Item(1, ItemId.Block_of_Gold, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(BlockofGold);
            BlockofCoal = new Item(1, ItemId.Block_of_Coal, 0, true, null, 16000, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(BlockofCoal);
            BlockofIron = new Item(1, ItemId.Block_of_Iron, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(BlockofIron);
            BlockOfDiamond = new Item(1, ItemId.Block_of_Diamond, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(BlockOfDiamond);
            BlockofEmerald = new Item(1, ItemId.Block_of_Emerald, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(BlockofEmerald);
            LapisLazuliBlock = new Item(1, ItemId.Lapis_Lazuli_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreBlocks);
            _blocks.Add(LapisLazuliBlock);
            SnowBlock = new Item(1, ItemId.Snow_Block, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SnowBlock);
            Ice = new Item(1, ItemId.Ice, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Ice);
            PackedIce = new Item(1, ItemId.Packed_Ice, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(PackedIce);
            Slime = new Item(1, ItemId.Slime, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(Slime);
            for (byte i = 0; i < 16; i++)
            {
                // Concrete powder and concrete both loop to 16 over arrays of length 16, and the
                // slope versions take their lengths from these arrays.
                ConcretePowder[i] = new Item(1, ItemId.Concrete_Powder, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.ConcretePowder);
                _blocks.Add(ConcretePowder[i]);
            }
            for (byte i = 0; i < 16; i++)
            {
                Concrete[i] = new Item(1, ItemId.Concrete, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Concrete);
                _blocks.Add(Concrete[i]);
            }
            for (byte i = 0; i < WoolCount; i++)
            {
                // Wool passes 100 as the sixth argument, while SlopeWool below passes 0.
                Wool[i] = new Item(1, ItemId.Wool, i, true, null, 100, 64, 0, 15, 15, "", ItemContainerType.Wool);
                _blocks.Add(Wool[i]);
            }

            // Slopes
            for (byte i = 0; i < SlopeWood.Length; i++)
            {
                // Slope loops are bounded by each array's Length instead of a named count, so
                // resizing a slope array changes how many variants are built with no other edit.
                // The wood and plank slopes keep the 300 sixth argument of their full blocks.
                SlopeWood[i] = new Item(1, ItemId.SlopeWood, i, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.SlopeWood);
                _blocks.Add(SlopeWood[i]);
            }
            for (byte i = 0; i < SlopeWoodenPlanks.Length; i++)
            {
                SlopeWoodenPlanks[i] = new Item(1, ItemId.SlopeWoodenPlanks, i, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.SlopeWoodenPlanks);
                _blocks.Add(SlopeWoodenPlanks[i]);
            }
            for (byte i = 0; i < SlopeStone.Length; i++)
            {
                SlopeStone[i] = new Item(1, ItemId.SlopeStone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeStone);
                _blocks.Add(SlopeStone[i]);
            }
            for (byte i = 0; i < SlopeStainedClay.Length; i++)
            {
                SlopeStainedClay[i] = new Item(1, ItemId.SlopeStainedClay, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeClay);
                _blocks.Add(SlopeStainedClay[i]);
            }
            for (byte i = 0; i < SlopeGlass.Length; i++)
            {
                // SlopeGlass has GlassCount slots, so it builds 17 variants with sub-ids 0 to 16.
                SlopeGlass[i] = new Item(1, ItemId.SlopeGlass, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeGlass);
                _blocks.Add(SlopeGlass[i]);
            }
            for (byte i = 0; i < SlopeConcretePowder.Length; i++)
            {
                SlopeConcretePowder[i] = new Item(1, ItemId.SlopeConcretePowder, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeConcretePowder);
                _blocks.Add(SlopeConcretePowder[i]);
            }
            for (byte i = 0; i < SlopeConcrete.Length; i++)
            {
                SlopeConcrete[i] = new Item(1, ItemId.SlopeConcrete, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeConcrete);
                _blocks.Add(SlopeConcrete[i]);
            }
            for (byte i = 0; i < SlopeWool.Length; i++)
            {
                SlopeWool[i] = new Item(1, ItemId.SlopeWool, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.SlopeWool);
                _blocks.Add(SlopeWool[i]);
            }
            for (byte i = 0; i < SlopeDirt.Length; i++)
            {
                // SlopeDirt and every slope after it use container type None, unlike the typed
                // slope groups above.
                SlopeDirt[i] = new Item(1, ItemId.SlopeDirt, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeDirt[i]);
            }
            for (byte i = 0; i < SlopeSand.Length; i++)
            {
                SlopeSand[i] = new Item(1, ItemId.SlopeSand, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeSand[i]);
            }
            for (byte i = 0; i < SlopeSandstone.Length; i++)
            {
                SlopeSandstone[i] = new Item(1, ItemId.SlopeSandstone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeSandstone[i]);
            }
            for (byte i = 0; i < SlopeRedSandstone.Length; i++)
            {
                SlopeRedSandstone[i] = new Item(1, ItemId.SlopeRedSandstone, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeRedSandstone[i]);
            }
            for (byte i = 0; i < SlopeStoneBrick.Length; i++)
            {
                SlopeStoneBrick[i] = new Item(1, ItemId.SlopeStoneBrick, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeStoneBrick[i]);
            }
            // Single-variant slopes such as SlopeSoulSand get a plain field and sub-id 0 rather
            // than an array.
            SlopeSoulSand = new Item(1, ItemId.SlopeSoulSand, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeSoulSand);
            SlopeSnow = new Item(1, ItemId.SlopeSnow, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeSnow);
            SlopeIce = new Item(1, ItemId.SlopeIce, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeIce);
            SlopePackedIce = new Item(1, ItemId.SlopePackedIce, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopePackedIce);
            SlopeObsidian = new Item(1, ItemId.SlopeObsidian, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeObsidian);
            SlopeGlowStone = new Item(1, ItemId.SlopeGlowStone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeGlowStone);
            SlopeClay = new Item(1, ItemId.SlopeClay, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeClay);
            SlopeMossStone = new Item(1, ItemId.SlopeMossStone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeMossStone);
            SlopeMycelium = new Item(1, ItemId.SlopeMycelium, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeMycelium);
            SlopeNetherrack = new Item(1, ItemId.SlopeNetherrack, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeNetherrack);
            SlopeBricks = new Item(1, ItemId.SlopeBricks, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeBricks);
            SlopeMagma = new Item(1, ItemId.SlopeMagma, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeMagma);
            SlopeNetherWart = new Item(1, ItemId.SlopeNetherWart, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeNetherWart);
            for (byte i = 0; i < SlopeQuartz.Length; i++)
            {
                // SlopeQuartz builds one slope per slot of its 3-slot array, with sub-ids 0 to 2.
                SlopeQuartz[i] = new Item(1, ItemId.SlopeQuartz, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _blocks.Add(SlopeQuartz[i]);
            }
            SlopeNetherBrick = new Item(1, ItemId.SlopeNetherBrick, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeNetherBrick);
            SlopeRedNetherBrick = new Item(1, ItemId.SlopeRedNetherBrick, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _blocks.Add(SlopeRedNetherBrick);

            // Other
            MonsterSpawner = new Item(1, ItemId.Monster_Spawner, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            // MonsterSpawner opens _other and passes true as its fourth argument; every other
            // _other entry passes false.
            _other.Add(MonsterSpawner);
            // CarrotOnAStick carries ToolProperties with ToolType.CarrotOnStick and the pair 26f,
            // 26f, the smallest last pair among the tool properties here.
            CarrotOnAStick = new Item(1, ItemId.Carrot_On_A_Stick, 0, false, new ItemProperties(new ToolProperties(ToolType.CarrotOnStick, ItemMaterial.None, 1f, 1f, 26f, 26f), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(CarrotOnAStick);
            Saddle = new Item(1, ItemId.Saddle, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Saddle);
            // FishingRod combines ToolProperties (ToolType.FishingRod, 65f, 65f) with a sixth
            // argument of 300.
            FishingRod = new Item(1, ItemId.Fishing_Rod, 0, false, new ItemProperties(new ToolProperties(ToolType.FishingRod, ItemMaterial.None, 1f, 1f, 65f, 65f), null, null, null, null, null), 300, 1, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(FishingRod);
            Lead = new Item(1, ItemId.Lead, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Lead);
            // Bowl passes 200 as the sixth argument and Stick, below, passes 100; the other plain
            // materials in _other pass 0, apart from Coal.
            Bowl = new Item(1, ItemId.Bowl, 0, false, null, 200, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Bowl);
            Leather = new Item(1, ItemId.Leather, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Leather);
            RabbitHide = new Item(1, ItemId.Rabbit_Hide, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(RabbitHide);
            RabbitsFoot = new Item(1, ItemId.Rabbit_s_Foot, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(RabbitsFoot);
            Feather = new Item(1, ItemId.Feather, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Feather);
            Bone = new Item(1, ItemId.Bone, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Bone);
            GhastTear = new Item(1, ItemId.Ghast_Tear, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(GhastTear);
            Slimeball = new Item(1, ItemId.Slimeball, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Slimeball);
            String = new Item(1, ItemId.String, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(String);
            Stick = new Item(1, ItemId.Stick, 0, false, null, 100, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Stick);
            // The four seed items share ItemContainerType.Seeds; Wheat, listed after them, stays
            // at None.
            Seeds = new Item(1, ItemId.Seeds, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Seeds);
            _other.Add(Seeds);
            PumpkinSeeds = new Item(1, ItemId.Pumpkin_Seeds, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Seeds);
            _other.Add(PumpkinSeeds);
            MelonSeeds = new Item(1, ItemId.Melon_Seeds, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Seeds);
            _other.Add(MelonSeeds);
            BeetrootSeeds = new Item(1, ItemId.Beetroot_Seeds, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Seeds);
            _other.Add(BeetrootSeeds);
            Wheat = new Item(1, ItemId.Wheat, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Wheat);
            // Egg passes 16 as its seventh argument, as EnderPearl does below.
            Egg = new Item(1, ItemId.Egg, 0, false, null, 0, 16, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Egg);
            for (byte i = 0; i < DyeCount; i++)
            {
                // Dye variants take sub-ids 0 to DyeCount - 1 and ItemContainerType.Dyes.
                Dye[i] = new Item(1, ItemId.Dye, i, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Dyes);
                _other.Add(Dye[i]);
            }
            Cocoa = new Item(1, ItemId.Cocoa, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Cocoa);
            // LapisLazuli is built with sub-id 4 instead of 0, the only fixed nonzero sub-id in
            // the _other section.
            LapisLazuli = new Item(1, ItemId.Lapis_Lazuli, 4, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(LapisLazuli);
            Brick = new Item(1, ItemId.Brick, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Brick);
            NetherBrickItem = new Item(1, ItemId.Nether_Brick_item, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(NetherBrickItem);
            // Ingots, gems and nuggets share ItemContainerType.OreItems and are kept apart from
            // the ore blocks in _blocks.
            IronIngot = new Item(1, ItemId.Iron_Ingot, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(IronIngot);
            GoldIngot = new Item(1, ItemId.Gold_Ingot, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(GoldIngot);
            Diamond = new Item(1, ItemId.Diamond, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(Diamond);
            Emerald = new Item(1, ItemId.Emerald, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(Emerald);
            IronNugget = new Item(1, ItemId.Iron_nugget, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(IronNugget);
            GoldNugget = new Item(1, ItemId.Gold_Nugget, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.OreItems);
            _other.Add(GoldNugget);
            for (byte i = 0; i < CoalCount; i++)
            {
                // Coal variants pass 1600 as the sixth argument, one tenth of BlockofCoal's 16000.
                Coal[i] = new Item(1, ItemId.Coal, i, false, null, 1600, 64, 0, 15, 15, "", ItemContainerType.None);
                _other.Add(Coal[i]);
            }
            Flint = new Item(1, ItemId.Flint, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Flint);
            Clay = new Item(1, ItemId.Clay, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Clay);
            Gunpowder = new Item(1, ItemId.Gunpowder, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Gunpowder);
            GlowstoneDust = new Item(1, ItemId.Glowstone_Dust, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(GlowstoneDust);
            NetherWartItem = new Item(1, ItemId.Nether_Wart, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(NetherWartItem);
            NetherQuartz = new Item(1, ItemId.Nether_Quartz, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(NetherQuartz);
            Paper = new Item(1, ItemId.Paper, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Paper);
            Book = new Item(1, ItemId.Book, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(Book);
            // EnchantedBook is a bare Enchanted_Book with sub-id 0 and no enchantment added, filed
            // under _other with container type None. It shares ItemId and sub-id with every
            // enchanted book in _equipment.
            EnchantedBook = new Item(1, ItemId.Enchanted_Book, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(EnchantedBook);
            BlazePowder = new Item(1, ItemId.Blaze_Powder, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(BlazePowder);
            MagmaCream = new Item(1, ItemId.Magma_Cream, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(MagmaCream);
            EnderPearl = new Item(1, ItemId.Ender_Pearl, 0, false, null, 0, 16, 0, 15, 15, "", ItemContainerType.None);
            _other.Add(EnderPearl);
            for (byte i = 0; i < RocketCount; i++)
            {
                // Rocket's array comes from the top of the constructor, sized by RocketCount. Its
                // entries take sub-ids 0 to RocketCount - 1 and ItemContainerType.Rockets.
                Rocket[i] = new Item(1, ItemId.Rocket, i, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Rockets);
                _other.Add(Rocket[i]);
            }

            // Mechanisms
            for (byte i = 0; i < woodenDoorCount; i++)
            {
                // WoodenDoor's length comes from woodenDoorCount through a field initializer,
                // which works only because woodenDoorCount is declared before WoodenDoor. With the
                // order reversed, the array would get length 0, and this loop, still bounded by 1,
                // would throw IndexOutOfRangeException at index 0.
                WoodenDoor[i] = new Item(1, ItemId.Wooden_door, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.Wooden_doors);
                _mechanisms.Add(WoodenDoor[i]);
            }
            IronDoor = new Item(1, ItemId.Iron_Door, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(IronDoor);
            // Both trapdoors pass 2 as the ninth argument, and the wooden one also passes 300 as
            // the sixth.
            WoodenTrapdoor = new Item(1, ItemId.Wooden_Trapdoor, 0, true, null, 300, 64, 0, 2, 15, "", ItemContainerType.None);
            _mechanisms.Add(WoodenTrapdoor);
            IronTrapdoor = new Item(1, ItemId.Iron_Trapdoor, 0, true, null, 0, 64, 0, 2, 15, "", ItemContainerType.None);
            _mechanisms.Add(IronTrapdoor);
            ArmorStand = new Item(1, ItemId.Armor_Stand, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(ArmorStand);
            // Boat passes 1200 as the sixth argument, 1 as the seventh and false as the fourth.
            Boat = new Item(1, ItemId.Boat, 0, false, null, 1200, 1, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Boat);
            // Rails pass false as the fourth argument, like Boat, while the doors, trapdoors and
            // armor stand before them pass true.
            Rail = new Item(1, ItemId.Rail, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Rails);
            _mechanisms.Add(Rail);
            RailActivator = new Item(1, ItemId.Activator_Rail, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Rails);
            _mechanisms.Add(RailActivator);
            RailDetector = new Item(1, ItemId.Detector_Rail, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Rails);
            _mechanisms.Add(RailDetector);
            RailPowered = new Item(1, ItemId.Powered_Rail, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.Rails);
            _mechanisms.Add(RailPowered);
            // The four carts share ItemContainerType.Carts and pass 1 as the seventh argument.
            Cart = new Item(1, ItemId.Minecart, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.Carts);
            _mechanisms.Add(Cart);
            CartChest = new Item(1, ItemId.CartChest, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.Carts);
            _mechanisms.Add(CartChest);
            CartHopper = new Item(1, ItemId.CartHopper, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.Carts);
            _mechanisms.Add(CartHopper);
            CartTNT = new Item(1, ItemId.CartTNT, 0, false, null, 0, 1, 0, 15, 15, "", ItemContainerType.Carts);
            _mechanisms.Add(CartTNT);
            // CraftingTable, Chest and Bookshelf carry 300 as the sixth argument; Furnace,
            // Cauldron and the other stone or metal mechanisms carry 0.
            CraftingTable = new Item(1, ItemId.Crafting_Table, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(CraftingTable);
            Chest = new Item(1, ItemId.Chest, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Chest);
            Furnace = new Item(1, ItemId.Furnace, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Furnace);
            Cauldron = new Item(1, ItemId.Cauldron, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Cauldron);
            for (byte i = 0; i < 3; i++)
            {
                // Anvil is bounded by 3, its array length, so its variants take sub-ids 0 to 2.
                Anvil[i] = new Item(1, ItemId.Anvil, i, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
                _mechanisms.Add(Anvil[i]);
            }
            Bookshelf = new Item(1, ItemId.Bookshelf, 0, true, null, 300, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Bookshelf);
            EnchantmentTable = new Item(1, ItemId.Enchantment_Table, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(EnchantmentTable);
            BrewingStand = new Item(1, ItemId.Brewing_stand, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(BrewingStand);
            Hopper = new Item(1, ItemId.Hopper, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Hopper);
            Dropper = new Item(1, ItemId.Dropper, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Dropper);
            Dispenser = new Item(1, ItemId.Dispenser, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Dispenser);
            Observer = new Item(1, ItemId.Observer, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Observer);
            Piston = new Item(1, ItemId.Piston, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Piston);
            StickyPiston = new Item(1, ItemId.Sticky_Piston, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(StickyPiston);
            // Lamp uses ItemId.Inactive_Redstone_Lamp, RedstoneRepeater uses the _inactive
            // repeater id and RedstoneTorch uses the _active torch id, so each field is tied to
            // one specific state id.
            Lamp = new Item(1, ItemId.Inactive_Redstone_Lamp, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Lamp);
            // DayLightSensor passes 300 as the sixth argument and 9 as the ninth, the same ninth
            // value as the slabs.
            DayLightSensor = new Item(1, ItemId.Daylight_Sensor, 0, true, null, 300, 64, 0, 9, 15, "", ItemContainerType.None);
            _mechanisms.Add(DayLightSensor);
            RedstoneRepeater = new Item(1, ItemId.Redstone_Repeater_inactive, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(RedstoneRepeater);
            RedstoneComparator = new Item(1, ItemId.Redstone_Comparator, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(RedstoneComparator);
            RedstoneTorch = new Item(1, ItemId.Redstone_Torch_active, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(RedstoneTorch);
            // Redstone passes true as the fourth argument and 1 as the ninth.
            Redstone = new Item(1, ItemId.Redstone, 0, true, null, 0, 64, 0, 1, 15, "", ItemContainerType.None);
            _mechanisms.Add(Redstone);
            BlockOfRedstone = new Item(1, ItemId.Block_of_Redstone, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(BlockOfRedstone);
            Lever = new Item(1, ItemId.Lever, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(Lever);
            TripwireHook = new Item(1, ItemId.Tripwire_Hook, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(TripwireHook);
            WoodenButton = new Item(1, ItemId.Wooden_Button, 0, true, null, 100, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(WoodenButton);
            StoneButton = new Item(1, ItemId.Stone_Button, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            _mechanisms.Add(StoneButton);
            // All four pressure plates pass 1 as the ninth argument, and only the wooden one has a
            // nonzero sixth argument.
            WoodenPressurePlate = new Item(1, ItemId.Wooden_Pressure_Plate, 0, true, null, 300, 64, 0, 1, 15, "", ItemContainerType.PressurePlates);
            _mechanisms.Add(WoodenPressurePlate);
            StonePressurePlate = new Item(1, ItemId.Stone_Pressure_Plate, 0, true, null, 0, 64, 0, 1, 15, "", ItemContainerType.PressurePlates);
            _mechanisms.Add(StonePressurePlate);
            WeightedPressurePlateLight = new Item(1, ItemId.Weighted_Pressure_Plate_Light, 0, true, null, 0, 64, 0, 1, 15, "", ItemContainerType.PressurePlates);
            _mechanisms.Add(WeightedPressurePlateLight);
            WeightedPressurePlateHeavy = new Item(1, ItemId.Weighted_Pressure_Plate_Heavy, 0, true, null, 0, 64, 0, 1, 15, "", ItemContainerType.PressurePlates);
            _mechanisms.Add(WeightedPressurePlateHeavy);

            // Items not listed in any category
            for (byte i = 0; i < EventItem.Length; i++)
            {
                // The EventItem entries, with sub-ids 0 to 2, and every item after them up to
                // PumpkinProjectile are assigned to fields but added to none of the category
                // lists. Code that enumerates those lists never meets them.
                EventItem[i] = new Item(1, ItemId.EventItem, i, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            }
            // Coin passes 1000 as the seventh argument, the only value above 64 in that position
            // in this constructor.
            Coin = new Item(1, ItemId.Coin, 0, false, null, 0, 1000, 0, 15, 15, "", ItemContainerType.None);
            // Potion is ItemId.Potion with sub-id 0 and null properties, the same id and sub-id as
            // WaterBottle. Anything that resolves items from an ItemId and sub-id alone cannot
            // tell the two apart.
            Potion = new Item(1, ItemId.Potion, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            BottleoEnchanting = new Item(1, ItemId.Bottle_o_Enchanting, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            Bobber = new Item(1, ItemId.Bobber, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            // XpOrb is the only item here whose eighth argument is 1; every other entry passes 0
            // there. Its seventh argument is also 1.
            XpOrb = new Item(1, ItemId.XpOrb, 0, false, null, 0, 1, 1, 15, 15, "", ItemContainerType.None);
            // Portal passes true as its fourth argument but, like the other unlisted items, joins
            // no category list.
            Portal = new Item(1, ItemId.Portal, 0, true, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);
            PumpkinProjectile = new Item(1, ItemId.PumpkinProjectile, 0, false, null, 0, 64, 0, 15, 15, "", ItemContainerType.None);

            // Recipe registration comes after every item field has been assigned. A recipe that
            // reads an ItemSet field gets the built item. Run earlier, the same read would see
            // null for any field not yet set, because a read made from inside the static
            // constructor does not wait for it to finish.
            new CraftingRecipe().AddRecipe();
            // toolsRecipe, weaponRecipe and armorRecipe are the same instances whose GetItems
            // supplied the swords, tools and armor, so registration runs on the objects that
            // produced those items.
            toolsRecipe.AddRecipe();
            weaponRecipe.AddRecipe();
            armorRecipe.AddRecipe();
            // Like CraftingRecipe, the furnace, potion and campfire books are created, used once
            // and not kept; only the side effect of AddRecipe or AddRecipes remains.
            new FurnaceRecipesBook().AddRecipe();
            new PotionRecipesBook().AddRecipe();
            new CampfireRecipesBook().AddRecipes();
        }

        public static readonly Item[] GiftBox = new Item[12];

        // Logger
        private static Core.IXCraftLogger Logger = Core.LoggerFactory.GetLogger("ItemSet");

        /// <summary>
        /// Most array lengths here are the named counts in ItemSet.cs, which also bound the static
        /// constructor loops that fill them, for example Stone has StoneCount (7) slots. Where a
        /// length is a literal, its loop bound is one too, and a change to one must be matched in
        /// the other.
        /// </summary>
        public static readonly Item[] Wood = new Item[WoodCount];
        /// <summary>
        /// readonly stops a field from being pointed at another array, but any code can still
        /// overwrite its elements. A slot filled by the static constructor can therefore be
        /// replaced later.
        /// </summary>
        public static readonly Item[] Stone = new Item[StoneCount];
        public static readonly Item[] Dirt = new Item[DirtCount];
        public static readonly Item[] WoodenPlanks = new Item[Wooden_PlanksCount];
        public static readonly Item[] Sapling = new Item[SaplingCount];
        public static readonly Item[] Sand = new Item[SandCount];
        public static readonly Item[] Leaves = new Item[LeavesCount];
        public static readonly Item[] Sandstone = new Item[SandstoneCount];
        public static readonly Item[] RedSandstone = new Item[3];
        /// <summary>
        /// Shrub[0] is never filled; the shrubs occupy indexes 1 to ShrubCount - 1.
        /// </summary>
        public static readonly Item[] Shrub = new Item[ShrubCount];
        public static readonly Item[] Wool = new Item[WoolCount];
        public static readonly Item[] Flower = new Item[FlowerCount];
        /// <summary>
        /// StoneSlab must have at least 8 slots, because the constructor lists StoneSlab[7] by
        /// explicit index.
        /// </summary>
        public static readonly Item[] StoneSlab = new Item[Stone_SlabCount];
        public static readonly Item[] OakFence = new Item[Oak_FenceCount];
        public static readonly Item[] Pumpkin = new Item[PumpkinCount];
        public static readonly Item[] StoneBricks = new Item[Stone_BricksCount];
        public static readonly Item[] CobblestoneWall = new Item[Cobblestone_WallCount];
        public static readonly Item[] WoodSlab = new Item[Wood_SlabCount];
        public static readonly Item[] StainedClay = new Item[Stained_ClayCount];
        public static readonly Item[] Carpet = new Item[CarpetCount];
        public static readonly Item[] Sunflower = new Item[SunflowerCount];
        public static readonly Item[] Coal = new Item[CoalCount];
        public static readonly Item[] Dye = new Item[DyeCount];
        /// <summary>
        /// Bed and Rocket get no initializer; their arrays are created at the top of the static
        /// constructor, after all counts are set.
        /// </summary>
        public static readonly Item[] Bed;
        /// <summary>
        /// BedCount is a static readonly int, not a const, so its value of 1 exists only after its
        /// initializer runs. Bed, declared just above, could not use it in an initializer of its
        /// own.
        /// </summary>
        public static readonly int BedCount = 1;
        /// <summary>
        /// Concrete and ConcretePowder have 16 slots each, and SlopeConcrete and
        /// SlopeConcretePowder copy those lengths.
        /// </summary>
        public static readonly Item[] Concrete = new Item[16];
        public static readonly Item[] ConcretePowder = new Item[16];
        public static readonly Item[] Rocket;


        /// <summary>
        /// SlopeWood and SlopeWoodenPlanks use the literal 6, independent of WoodCount and
        /// Wooden_PlanksCount. The slope loops follow these lengths, not the full-block counts.
        /// </summary>
        public static readonly Item[] SlopeWood = new Item[6];
        /// <summary>
        /// SlopeStone has 7 slots, set by literal rather than by StoneCount.
        /// </summary>
        public static readonly Item[] SlopeStone = new Item[7];
        public static readonly Item[] SlopeWoodenPlanks = new Item[6];
        /// <summary>
        /// SlopeConcrete reads Concrete.Length in its initializer, which requires Concrete to be
        /// declared above it. Moved above Concrete, the initializer would read a null field and
        /// throw NullReferenceException during type initialization.
        /// </summary>
        public static readonly Item[] SlopeConcrete = new Item[Concrete.Length];
        public static readonly Item[] SlopeConcretePowder = new Item[ConcretePowder.Length];
        public static readonly Item[] SlopeStainedClay = new Item[16];
        /// <summary>
        /// SlopeGlass is created in the static constructor with GlassCount slots, since GlassCount
        /// is declared below it.
        /// </summary>
        public static readonly Item[] SlopeGlass;
        public static readonly Item[] SlopeWool = new Item[16];
        /// <summary>
        /// SlopeDirt has 3 slots, SlopeSand 2, and the sandstone, red sandstone and quartz slopes 3
        /// each. These lengths alone set how many variants of each slope the constructor builds.
        /// </summary>
        public static readonly Item[] SlopeDirt = new Item[3];
        public static readonly Item[] SlopeSand = new Item[2];
        public static readonly Item[] SlopeSandstone = new Item[3];
        public static readonly Item[] SlopeRedSandstone = new Item[3];
        public static readonly Item[] SlopeStoneBrick = new Item[4];
        public static readonly Item[] SlopeQuartz = new Item[3];
        /// <summary>
        /// Glass is allocated in the static constructor because GlassCount follows it; an
        /// initializer here would see 0.
        /// </summary>
        public static readonly Item[] Glass;
        /// <summary>
        /// GlassCount sizes both Glass and SlopeGlass and bounds the Glass loop, so changing it
        /// changes all three together.
        /// </summary>
        public static readonly int GlassCount = 17;


        /// <summary>
        /// GlassPane is allocated in the static constructor for the same reason as Glass: its count
        /// is declared after it.
        /// </summary>
        public static readonly Item[] GlassPane;
        /// <summary>
        /// Glass_PaneCount is separate from GlassCount although both are 17; only the pane array
        /// and the pane loop follow it.
        /// </summary>
        public static readonly int Glass_PaneCount = 17;



        /// <summary>
        /// Sponge has 2 slots, and the sponge loop uses the same bound, giving sub-ids 0 and 1.
        /// </summary>
        public static readonly Item[] Sponge = new Item[2];
        /// <summary>
        /// woodenDoorCount must stay declared before WoodenDoor, because WoodenDoor's initializer
        /// reads it and static initializers run in textual order. Unlike BedCount, GlassCount and
        /// StoneStairsCount, it is private and not readonly; writing it after initialization leaves
        /// the already-built WoodenDoor array at its original length.
        /// </summary>
        private static int woodenDoorCount = 1;
        public static readonly Item[] WoodenDoor = new Item[woodenDoorCount];
        public static readonly Item[] Crossbow = new Item[3];
        /// <summary>
        /// Anvil has 3 slots, matching the anvil loop bound.
        /// </summary>
        public static readonly Item[] Anvil = new Item[3];

        /// <summary>
        /// EventItem has 3 slots and its loop runs to EventItem.Length, so its entries get sub-ids
        /// 0 to 2.
        /// </summary>
        public static readonly Item[] EventItem = new Item[3];

        /// <summary>
        /// Each effect-potion array is indexed by level: length 3 where levels 0 to 2 exist, length
        /// 2 where only 0 and 1 exist. The drinkable, splash and tipped-arrow arrays of one effect
        /// have matching lengths.
        /// </summary>
        public static readonly Item[] RegenerationPotion = new Item[3];
        public static readonly Item[] SwiftnessPotion = new Item[3];
        public static readonly Item[] FireResistancePotion = new Item[2];
        public static readonly Item[] PoisonPotion = new Item[3];
        /// <summary>
        /// HealingPotion has 3 slots although only levels 0 and 2 are built, so index 1 stays null;
        /// HarmingPotion is the same.
        /// </summary>
        public static readonly Item[] HealingPotion = new Item[3];
        public static readonly Item[] NightVisionPotion = new Item[2];
        public static readonly Item[] WeaknessPotion = new Item[2];
        public static readonly Item[] StrengthPotion = new Item[3];
        public static readonly Item[] SlownessPotion = new Item[2];
        public static readonly Item[] LeapingPotion = new Item[3];
        public static readonly Item[] HarmingPotion = new Item[3];
        public static readonly Item[] WaterBreathPotion = new Item[2];
        public static readonly Item[] InvisibilityPotion = new Item[2];

        /// <summary>
        /// Each splash array mirrors the drinkable array of the same effect in length and in which
        /// indexes are filled.
        /// </summary>
        public static readonly Item[] RegenerationPotionSplash = new Item[3];
        public static readonly Item[] SwiftnessPotionSplash = new Item[3];
        public static readonly Item[] FireResistancePotionSplash = new Item[2];
        public static readonly Item[] PoisonPotionSplash = new Item[3];
        public static readonly Item[] HealingPotionSplash = new Item[3];
        public static readonly Item[] NightVisionPotionSplash = new Item[2];
        public static readonly Item[] WeaknessPotionSplash = new Item[2];
        public static readonly Item[] StrengthPotionSplash = new Item[3];
        public static readonly Item[] SlownessPotionSplash = new Item[2];
        public static readonly Item[] LeapingPotionSplash = new Item[3];
        public static readonly Item[] HarmingPotionSplash = new Item[3];
        public static readonly Item[] WaterBreathPotionSplash = new Item[2];
        public static readonly Item[] InvisibilityPotionSplash = new Item[2];

        /// <summary>
        /// Each tipped-arrow array also mirrors its drinkable counterpart, including the null index
        /// 1 for Healing and Harming.
        /// </summary>
        public static readonly Item[] RegenerationTippedArrow = new Item[3];
        public static readonly Item[] SwiftnessTippedArrow = new Item[3];
        public static readonly Item[] FireResistanceTippedArrow = new Item[2];
        public static readonly Item[] PoisonTippedArrow = new Item[3];
        public static readonly Item[] HealingTippedArrow = new Item[3];
        public static readonly Item[] NightVisionTippedArrow = new Item[2];
        public static readonly Item[] WeaknessTippedArrow = new Item[2];
        public static readonly Item[] StrengthTippedArrow = new Item[3];
        public static readonly Item[] SlownessTippedArrow = new Item[2];
        public static readonly Item[] LeapingTippedArrow = new Item[3];
        public static readonly Item[] HarmingTippedArrow = new Item[3];
        public static readonly Item[] WaterBreathTippedArrow = new Item[2];
        public static readonly Item[] InvisibilityTippedArrow = new Item[2];

        /// <summary>
        /// Each enchanted-book array's length is that enchantment's top level, because the
        /// constructor stores level i + 1 at index i. BaneOfArthropods, with length 5, therefore
        /// spans levels 1 to 5.
        /// </summary>
        public static readonly Item[] BaneOfArthropods = new Item[5];
        public static readonly Item[] BlastProtection = new Item[4];
        public static readonly Item[] DepthStrider = new Item[3];
        public static readonly Item[] Efficiency = new Item[5];
        public static readonly Item[] FeatherFalling = new Item[4];
        /// <summary>
        /// The two-slot books (FireAspect, FrostWalker, Knockback, Punch) give levels 1 and 2.
        /// </summary>
        public static readonly Item[] FireAspect = new Item[2];
        public static readonly Item[] FireProtection = new Item[4];
        public static readonly Item[] Fortune = new Item[3];
        public static readonly Item[] FrostWalker = new Item[2];
        public static readonly Item[] Knockback = new Item[2];
        public static readonly Item[] Looting = new Item[3];
        public static readonly Item[] LuckOfTheSea = new Item[3];
        public static readonly Item[] Lure = new Item[3];
        public static readonly Item[] Power = new Item[5];
        public static readonly Item[] ProjectileProtection = new Item[4];
        public static readonly Item[] Protection = new Item[4];
        public static readonly Item[] Punch = new Item[2];
        public static readonly Item[] Respiration = new Item[3];
        public static readonly Item[] Sharpness = new Item[5];
        public static readonly Item[] Smite = new Item[5];
        public static readonly Item[] Thorns = new Item[3];
        public static readonly Item[] Unbreaking = new Item[3];
        /// <summary>
        /// _potions gets its list from an initializer, so it already exists when the static
        /// constructor body adds to it. The six category lists, by contrast, are created by the
        /// constructor itself.
        /// </summary>
        static List<Item> _potions = new List<Item>();

        public static readonly Item[] QuickCharge = new Item[3];
        public static readonly Item[] Piercing = new Item[4];



        #region Food
        /// <summary>
        /// Single items are readonly fields with no initializer, each assigned once in the static
        /// constructor. One of them reads null only if code running during construction reads it
        /// before its line has run.
        /// </summary>
        public static readonly Item MilkBucket;
        public static readonly Item Apple;
        public static readonly Item GoldenApple;
        public static readonly Item PotatoItem;
        public static readonly Item BakedPotato;
        public static readonly Item PoisonousPotato;
        public static readonly Item CarrotItem;
        public static readonly Item GoldenCarrot;
        public static readonly Item Beetrootitem;
        public static readonly Item Melon;
        public static readonly Item GlisteringMelon;
        public static readonly Item Bread;

        public static readonly Item PumpkinPie;
        public static readonly Item CakeBlock;
        public static readonly Item Cookie;
        public static readonly Item RottenFlesh;
        public static readonly Item RawPorkchop;
        public static readonly Item CookedPorkchop;
        public static readonly Item RawBeef;
        public static readonly Item Steak;
        public static readonly Item RawChicken;
        public static readonly Item CookedChicken;

        /// <summary>
        /// RawBear, RawLion, CookedBear and CookedLion are declared apart from the pork, beef and
        /// chicken fields, but in _food they sit in the same Meat run.
        /// </summary>
        public static readonly Item RawBear;
        public static readonly Item RawLion;
        public static readonly Item CookedBear;
        public static readonly Item CookedLion;
        public static readonly Item RawRabbit;
        public static readonly Item CookedRabbit;
        public static readonly Item RawFish;
        public static readonly Item CookedFish;
        public static readonly Item RawSalmon;
        public static readonly Item CookedSalmon;
        public static readonly Item Clownfish;
        public static readonly Item Pufferfish;
        public static readonly Item MushroomStew;
        public static readonly Item RabbitStew;
        public static readonly Item BeetrootSoup;
        public static readonly Item SpiderEye;
        public static readonly Item FermentedSpiderEye;



        public static readonly Item Sugar;
        #endregion
        #region Tools
        /// <summary>
        /// Bucket, WaterBucket and LavaBucket are three separate items with their own ItemIds, not
        /// one item with sub-ids.
        /// </summary>
        public static readonly Item Bucket;
        public static readonly Item WaterBucket;
        public static readonly Item LavaBucket;
        public static readonly Item FlintandSteel;

        /// <summary>
        /// TNT is declared among the tools and listed in _equipment, although its fourth
        /// constructor argument matches the block entries.
        /// </summary>
        public static readonly Item TNT;

        public static readonly Item Hammer;
        /// <summary>
        /// Picker gets no ToolProperties, unlike Hammer and Trowel, which are declared around it.
        /// </summary>
        public static readonly Item Picker;
        public static readonly Item Trowel;
        public static readonly Item Shears;

        public static readonly Item Snowball;

        public static readonly Item Bow;
        /// <summary>
        /// Arrow is the plain arrow with sub-id 0; the tipped arrows share its ItemId and live in
        /// the TippedArrow arrays.
        /// </summary>
        public static readonly Item Arrow;


        public static readonly Item Trident;
        /// <summary>
        /// Shield holds the only item built here with ArmorProperties passed directly.
        /// </summary>
        public static readonly Item Shield;
        #endregion
        #region Swords


        /// <summary>
        /// The sword, tool and armor fields hold the items returned by the recipe classes'
        /// GetItems, not items built with new in this constructor.
        /// </summary>
        public static readonly Item WoodenSword;
        public static readonly Item StoneSword;
        public static readonly Item IronSword;
        public static readonly Item GoldenSword;
        public static readonly Item DiamondSword;
        #endregion
        #region Axes

        public static readonly Item WoodenAxe;
        public static readonly Item StoneAxe;
        public static readonly Item IronAxe;
        public static readonly Item GoldenAxe;
        /// <summary>
        /// DiamonAxe and DiamonPickaxe keep the spelling of their ItemId members, while the shovel
        /// and hoe fields are spelled DiamondShovel and DiamondHoe.
        /// </summary>
        public static readonly Item DiamonAxe;
        #endregion
        #region Pickaxes

        public static readonly Item WoodenPickaxe;
        public static readonly Item StonePickaxe;
        public static readonly Item IronPickaxe;
        public static readonly Item GoldenPickaxe;
        public static readonly Item DiamonPickaxe;
        #endregion
        #region Shovels

        public static readonly Item WoodenShovel;
        public static readonly Item StoneShovel;
        public static readonly Item IronShovel;
        public static readonly Item GoldenShovel;
        public static readonly Item DiamondShovel;
        #endregion
        #region Hoes

        public static readonly Item WoodenHoe;
        public static readonly Item StoneHoe;
        public static readonly Item IronHoe;
        public static readonly Item GoldenHoe;
        public static readonly Item DiamondHoe;
        #endregion
        #region Helmets

        /// <summary>
        /// LeatherCap, LeatherTunic and LeatherPants are the leather members of the helmet,
        /// chestplate and leggings sets. Their container types follow the armor slot, not the name.
        /// </summary>
        public static readonly Item LeatherCap;
        public static readonly Item IronHelmet;
        public static readonly Item GoldenHelmet;
        public static readonly Item DiamondHelmet;
        #endregion
        #region Chestplates

        public static readonly Item LeatherTunic;
        public static readonly Item IronChestplate;
        public static readonly Item GoldenChestplate;
        public static readonly Item DiamondChestplate;
        #endregion
        #region Leggings

        public static readonly Item LeatherPants;
        public static readonly Item IronLeggings;
        public static readonly Item GoldenLeggings;
        public static readonly Item DiamondLeggings;
        #endregion
        #region Boots

        public static readonly Item LeatherBoots;
        public static readonly Item IronBoots;
        public static readonly Item GoldenBoots;
        public static readonly Item DiamondBoots;
        #endregion
        #region HorseArmors

        /// <summary>
        /// The horse armor fields are built directly with null properties and are not taken from
        /// ArmorRecipe.
        /// </summary>
        public static readonly Item HorseArmorLeather;
        public static readonly Item HorseArmorIron;
        public static readonly Item HorseArmorGolden;
        public static readonly Item HorseArmorDiamond;
        #endregion

        /// <summary>
        /// The elephant armor fields sit outside any region, but they are filled and listed in
        /// _equipment just after the horse armor.
        /// </summary>
        public static readonly Item ElephantArmorLeather;
        public static readonly Item ElephantArmorIron;
        public static readonly Item ElephantArmorGolden;
        public static readonly Item ElephantArmorDiamond;

        #region Potions

        #region Inventory
        /// <summary>
        /// The four base-liquid potions have single fields rather than level arrays because each
        /// has only level 0.
        /// </summary>
        public static readonly Item GlassBottle;
        /// <summary>
        /// WaterBottle shares ItemId.Potion and sub-id 0 with the Potion field, differing only in
        /// its attached PotionProperties.
        /// </summary>
        public static readonly Item WaterBottle;
        public static readonly Item AkwardPotion;
        public static readonly Item ThickPotion;
        public static readonly Item MundanePotion;
        #endregion
        #region Drinkable
        #endregion
        #region Splash

        /// <summary>
        /// The base-liquid splash potions use the sub-ids 0 to 3 of their drinkable forms and are
        /// not added to _potions.
        /// </summary>
        public static readonly Item WaterBottleSplash;
        public static readonly Item AkwardPotionSplash;
        public static readonly Item ThickPotionSplash;
        public static readonly Item MundanePotionSplash;

        /// <summary>
        /// ExperiencePotionSplash has no array because it is built at a single level, 0, with
        /// sub-id 18.
        /// </summary>
        public static readonly Item ExperiencePotionSplash;

        #endregion
        #endregion
        #region EnchantedBooks

        /// <summary>
        /// Single-level books are plain fields; the multi-level books are the arrays named after
        /// their enchantments.
        /// </summary>
        public static readonly Item AquaAfinityBook;
        public static readonly Item CurseofBindingBook;
        public static readonly Item CurseofVanishingBook;
        public static readonly Item FlameBook;
        public static readonly Item InfinityBook;

        public static readonly Item MendingBook;

        public static readonly Item SilkTouchBook;

        /// <summary>
        /// Loyalty, Impaler, Riptide and Channeling hold enchanted books despite their names
        /// carrying no Book suffix.
        /// </summary>
        public static readonly Item Loyalty;
        public static readonly Item Impaler;
        public static readonly Item Riptide;
        public static readonly Item Channeling;
        #endregion
        #region Decoration



        #region Paintings
        #endregion
        #region Bed
        #endregion
        #region Sponge
        #endregion
        #region Garland
        #endregion
        #region Cobweb
        #endregion
        #region Vines
        #endregion
        #region SugarCanes
        #endregion
        #region LilyPad
        #endregion
        #region Mushroom
        #endregion
        #region FlowerPot
        #endregion
        #region Flower
        #endregion
        #region Sunflower
        #endregion
        #region Shrub
        #endregion
        #region DeadBush
        #endregion
        #region Sapling
        #endregion
        #region Leaves
        #endregion
        #region Cactus
        #endregion
        #region MelonBlock
        #endregion
        #region Pumpkins
        #endregion
        #region HayBale
        #endregion
        #region FenceGates

        /// <summary>
        /// Fence gates are separate fields, one per wood, each with its own ItemId. They are the
        /// only items built with 1 as the tenth constructor argument.
        /// </summary>
        public static readonly Item Oakfencegate;
        public static readonly Item Sprucefencegate;
        public static readonly Item Birchfencegate;
        public static readonly Item Junglefencegate;
        public static readonly Item Acaciafencegate;
        public static readonly Item DarkOakfencegate;
        #endregion
        #region Fences

        /// <summary>
        /// The stairs fields sit in the Fences region. The wooden stairs carry 300 as the sixth
        /// argument, while the stone, brick, sandstone, nether brick and quartz stairs carry 0.
        /// </summary>
        public static readonly Item OakWoodStairs;
        public static readonly Item SpruceWoodStairs;
        public static readonly Item BirchWoodStairs;
        public static readonly Item JungleWoodStairs;
        public static readonly Item AcaciaWoodStairs;
        public static readonly Item DarkOakWoodStairs;
        public static readonly Item CobblestoneStairs;
        public static readonly Item BrickStairs;
        public static readonly Item StoneBrickStairs;
        public static readonly Item SandstoneStairs;
        public static readonly Item NetherBrickStairs;
        public static readonly Item QuartzStairs;
        public static readonly Item RedSandstoneStairs;
        /// <summary>
        /// StoneStairs has no initializer because StoneStairsCount follows it; the static
        /// constructor allocates it.
        /// </summary>
        public static readonly Item[] StoneStairs;
        /// <summary>
        /// StoneStairsCount, 7, sizes StoneStairs and bounds its fill loop, so both change with it.
        /// </summary>
        public static readonly int StoneStairsCount = 7;
        /// <summary>
        /// MossStoneStairs and SnowStairs are separate fields with their own ItemIds, not
        /// StoneStairs sub-ids.
        /// </summary>
        public static readonly Item MossStoneStairs;
        public static readonly Item SnowStairs;
        #endregion

        #region CobblestoneWall
        #endregion
        #region StoneSlab
        #endregion
        #region RedSandstoneSlab
        #endregion
        #region WoodSlabs
        #endregion
        #region OakWoodStairs
        #endregion
        #region Carpet
        #endregion
        #region Snow
        #endregion
        #region GlassPanes
        #endregion


        #endregion
        #region Mechanisms
        #region Torch
        #endregion
        #region Campfire
        #endregion
        #region Ladder
        #endregion
        #region Sign
        #endregion
        #region ItemFrame
        #endregion
        #region IronBars
        #endregion
        #region Doors
        #region Woodendoor
        #endregion
        #region IronDoor
        #endregion
        #region WoodenTrapdoor
        #endregion
        #region IronTrapdoor
        #endregion
        #endregion
        #region ArmorStand
        #endregion
        #region NoteBlock
        #endregion
        #region Boat
        #endregion

        #region Rail

        #endregion

        #region Crossbow

        #endregion

        #region MinecartWithChest
        #endregion
        #region MinecartWithFurnace
        #endregion

        #region Workbench
        #endregion
        #region Chest
        #endregion
        #region Furnace

        #endregion

        #region Cauldron

        #endregion

        #region ItemFrame

        #endregion

        #region Painting

        #endregion

        #region NoteBlock

        #endregion
        #region Anvil

        #endregion
        #region JukeBox

        #endregion
        #region Bookshelf

        #endregion
        #region EnchantmentTable

        #endregion
        #region Brewing Stand

        #endregion
        #region Hopper

        #endregion
        #region Dropper
        #endregion
        #region Dispenser

        #endregion
        #region Observer

        #endregion
        #region Piston

        #endregion
        #region Sticky Piston
        #endregion
        #region Lamp
        #endregion
        #region DayLightSensor
        #endregion

        #region RedstoneRepeater

        #endregion
        #region RedstoneComparator
        #endregion
        #region Redstone Torch
        #endregion
        #region Redstone
        #endregion
        #region BlockOfRedstone
        #endregion
        #region Lever
        #endregion
        #region TripwireHook
        #endregion
        #region WoodenButton
        #endregion
        #region StoneButton
        #endregion
        #region WoodenPressurePlate
        #endregion
        #region StonePressurePlate
        #endregion
        #region WeightedPressurePlateLight
        #endregion
        #region WeightedPressurePlateHeavy
        #endregion
        #endregion
        #region Blocks




        #region WoodenPlanks
        #endregion
        #region Blocks

        #region Dirt

        #endregion

        #region Grass

        #endregion
        #region GrassPath

        #endregion
        #region Mycelium
        #endregion
        #region Wood
        #endregion

        #region Gravel

        #endregion


        #region GlowStone

        #endregion
        #region NetherWartBlock

        #endregion
        #region SnowBlock

        #endregion
        #region Ice

        #endregion
        #region PackedIce

        #endregion
        #region Slime

        #endregion
        #region ConcretePowder
        #endregion
        #region Concrete
        #endregion
        #region Wool

        #endregion
        #region Cobblestone

        #endregion
        #region MossStone

        #endregion
        #region Stone

        #endregion
        #region Quartz

        #endregion
        #region Sand

        #endregion

        #region Sandstone

        #endregion

        #region RedSandstone

        #endregion

        #region Bricks

        #endregion

        #region StoneBricks

        #endregion
        #region NetherBriks

        #endregion
        #region RedNetherBriks

        #endregion
        #region Clay

        #endregion
        #region HardenedClay

        #endregion
        #region StainedClay

        #endregion
        #region Obsidian

        #endregion
        #region SoulSand

        #endregion
        #region Netherrack

        #endregion
        #region MagmaBlock

        #endregion




        #region OreBlocks

        #region Gold

        #endregion
        #region Coal

        #endregion
        #region Iron

        #endregion
        #region Diamond

        #endregion
        #region Emerald

        #endregion
        #region RedStone

        #endregion
        #region LapisLazuli

        #endregion
        #region BlockOfLapis

        #endregion


        #endregion
        #region Ores

        #region GoldOre
        #endregion
        #region IronOre
        #endregion
        #region CoalOre
        #endregion
        #region LapisOre
        #endregion
        #region RedstoneOre
        #endregion
        #region DiamondOre
        #endregion
        #region EmeraldOre
        #endregion
        #region NetherQuartzOre
        #endregion
        #endregion

        #endregion
        #region EditorBlocks

        #region Slopes

        #endregion
        #endregion
        #region NotCraftBlocks
        #region Dispenser
        #endregion
        #region MelonStem
        #endregion
        #region MelonItem
        #endregion
        #region Cake

        #endregion
        #region MonsterSpawner


        #endregion

        #region PumpkinStem
        #endregion
        #region Portal
        #region EnderPortal
        #endregion
        #endregion
        #region Pumpkin

        #endregion

        #region JackOndLantern

        #endregion

        #endregion
        #endregion
        #region Other
        #region CarrotOnAStick
        #endregion
        #region Saddle
        #endregion
        #region FishingRod
        #endregion
        #region Lead
        #endregion
        #region Bowl
        #endregion
        #region Leather
        #endregion
        #region RabbitHide
        #endregion
        #region RabbitsFoot
        #endregion
        #region Feather
        #endregion
        #region ArrowFlint
        #endregion
        #region Bone
        #endregion
        #region GhastTear
        #endregion
        #region Slimeball
        #endregion
        #region String
        #endregion
        #region Stick
        #endregion
        #region Seeds
        #endregion
        #region Wheat
        #endregion
        #region Egg
        #endregion
        #region Dye
        #endregion
        #region Cocoa
        #endregion
        #region LapisLazuli
        #endregion
        #region Brick
        #endregion
        #region NetherBrick
        #endregion
        #region IronIngot
        #endregion
        #region Gold
        #endregion

        #region Diamond
        #endregion
        #region Emerald
        #endregion
        #region IronNugget
        #endregion
        #region Gold
        #endregion

        #region Coal
        #endregion
        #region FlintforBricks
        #endregion
        #region Clay
        #endregion
        #region Gunpowder
        #endregion
        #region GlowstoneDust
        #endregion
        #region NetherWart
        #endregion
        #region NetherQuartz
        #endregion
        #region Paper

        #endregion
        #region Book

        #endregion

        #region BlazePowder
        #endregion
        #region MagmaCream
        #endregion
        #region EnderPearl
        #endregion
        #region Egg
        #endregion
        #region BlazeFire
        #endregion
        #region Rockets
        #endregion
        #region Fireworks
        #endregion
        #endregion
        #region Coin

        #endregion
        #region Potion

        #endregion
        #region BottleoEnchanting

        #endregion
        #region Bobber

        #endregion
        #region XpOrb
        #endregion
        #region Portal

        #endregion
        #region AccessoriesForCrafting

        #endregion
        #region Campfire

        #endregion
        #region PumpkinProjectile

        #endregion
    }
}
