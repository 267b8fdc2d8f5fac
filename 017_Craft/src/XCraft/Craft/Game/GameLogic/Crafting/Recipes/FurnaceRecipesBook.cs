/*
 * Registers the game's fixed set of furnace conversions. AddRecipe first runs the BaseRecipe
 * version, then passes each input and output pair to AddFurnaceRecipe on the shared
 * CraftManager.Instance. Every item comes from ItemSet.GetItem with an ItemId and two numeric
 * arguments. The third argument is 0 in every call, while the second varies for some items, so one
 * ItemId can appear as distinct inputs or outputs. Pairs are grouped into food, sand, meats, ores,
 * wood, misc, redstone and a breakdown section that turns iron and gold gear into nuggets. The
 * method reads and returns nothing; its only effect is the calls it makes.
 */
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public class FurnaceRecipesBook : BaseRecipe
    {
        /// <summary>
        /// The pairs are handed to CraftManager rather than kept in this object, so calling this
        /// method a second time would repeat every AddFurnaceRecipe call below.
        /// </summary>
        public override void AddRecipe()
        {
            // The base class's AddRecipe runs first, so whatever it sets up happens before any
            // furnace pair from this method is added.
            base.AddRecipe();
            #region Food
            // Each call passes the raw item first and the cooked or smelted item second, and that
            // order holds in every call in this method.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Porkchop, 0, 0),
                                  ItemSet.GetItem(ItemId.Cooked_Porkchop, 0, 0));
            #endregion 



            #region Sand
            // The two sand entries differ only in GetItem's second argument, 0 and 1, and both
            // give the same Glass item, so either sand form produces glass.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Sand, 0, 0),
                                  ItemSet.GetItem(ItemId.Glass, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Sand, 1, 0),
                                 ItemSet.GetItem(ItemId.Glass, 0, 0));
            #endregion

            #region Meats
            // Each raw meat maps to its own cooked counterpart, and both numeric arguments are 0
            // on both sides.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Beef, 0, 0),
                                                 ItemSet.GetItem(ItemId.Steak, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Bear, 0, 0),
                ItemSet.GetItem(ItemId.Cooked_Bear, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Lion, 0, 0),
                             ItemSet.GetItem(ItemId.Cooked_Lion, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Fish, 0, 0),
                             ItemSet.GetItem(ItemId.Cooked_Fish, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Chicken, 0, 0),
                             ItemSet.GetItem(ItemId.Cooked_Chicken, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Fish, 0, 0),
                             ItemSet.GetItem(ItemId.Cooked_Fish, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Salmon, 0, 0),
                                                                ItemSet.GetItem(ItemId.Cooked_Salmon, 0, 0));

            // Potato_Item is also registered in this region, giving Baked_Potato, even though it
            // is not a meat.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Potato_Item, 0, 0),
                                   ItemSet.GetItem(ItemId.Baked_Potato, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Raw_Rabbit, 0, 0),
                                   ItemSet.GetItem(ItemId.Cooked_Rabbit, 0, 0));
            #endregion

            #region Ores
            // Besides true ores, this region holds conversions such as Cobblestone to Stone, Clay
            // to Brick, Netherrack to Nether_Brick_item and Clay_Block to Hardened_Clay.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Iron_Ingot, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Gold_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Gold_Ingot, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Cobblestone, 0, 0),
                                 ItemSet.GetItem(ItemId.Stone, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Clay, 0, 0),
                                 ItemSet.GetItem(ItemId.Brick, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Netherrack, 0, 0),
                                 ItemSet.GetItem(ItemId.Nether_Brick_item, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Clay_Block, 0, 0),
                                 ItemSet.GetItem(ItemId.Hardened_Clay, 0, 0));

            // Stone_Bricks maps to itself, with the second argument changing from 0 to 2, so this
            // conversion alters only that value and not the ItemId.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Stone_Bricks, 0, 0),
                                 ItemSet.GetItem(ItemId.Stone_Bricks, 2, 0));

            // Diamond, lapis, coal, emerald and quartz ores each go straight to their mined item,
            // with both numeric arguments 0.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Diamond_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Diamond, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Lapis_Lazuli_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Lapis_Lazuli, 0, 0));

            // Coal_Ore gives Coal with second argument 0. This keeps it apart from the Coal with
            // second argument 1 that the wood entries below produce.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Coal_Ore, 0, 0),
                                ItemSet.GetItem(ItemId.Coal, 0, 0));


            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Emerald_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Emerald, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Nether_Quartz_Ore, 0, 0),
                                 ItemSet.GetItem(ItemId.Nether_Quartz, 0, 0));

            #endregion

            #region Woods to Charcoals
            // Six wood entries, with second arguments 0 through 5, all give the same Coal item
            // with second argument 1. No loop covers this range, so a new wood form needs its own
            // call here.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 0, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 1, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 2, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 3, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 4, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Wood, 5, 0),
                             ItemSet.GetItem(ItemId.Coal, 1, 0));
            #endregion

            #region Misc

            // Cactus gives a Dye item whose second argument is 2 rather than 0, so the output is
            // not the default Dye.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Cactus, 0, 0),
                                                      ItemSet.GetItem(ItemId.Dye, 2, 0));

            // Sponge with second argument 1 turns into Sponge with 0, the same ItemId on both
            // sides with only that value changed.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Sponge, 1, 0),
                                     ItemSet.GetItem(ItemId.Sponge, 0, 0));


            #endregion

            #region Redstone
            // Redstone_Ore gives Redstone, both with numeric arguments 0.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Redstone_Ore, 0, 0),
                                     ItemSet.GetItem(ItemId.Redstone, 0, 0));
            #endregion

            #region Breakdown
            #region Iron
            // Breakdown entries turn a finished iron tool, weapon or armor piece into Iron_nugget.
            // Every entry in this block shares that same output, and each input uses second
            // argument 0.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Axe, 0, 0),
                                                      ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Boots, 0, 0),
                                                     ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Chestplate, 0, 0),
                                                     ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Helmet, 0, 0),
                                                             ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Hoe, 0, 0),
                                                      ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Leggings, 0, 0),
                                                     ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Pickaxe, 0, 0),
                                                    ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Shovel, 0, 0),
                                                      ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Iron_Sword, 0, 0),
                                                             ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            // Horse and elephant iron armor follow the same rule as the worn gear and also give
            // Iron_nugget.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.HorseArmorIron, 0, 0),
                                                             ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.ElephantArmorIron, 0, 0),
                                                             ItemSet.GetItem(ItemId.Iron_nugget, 0, 0));


            #endregion


            #region Gold
            // The gold block mirrors the iron block item for item, with Gold_Nugget as the shared
            // output. Keeping the blocks parallel means a new gear type must be added to both.
            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Axe, 0, 0),
                                                      ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Boots, 0, 0),
                                                     ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Chestplate, 0, 0),
                                                     ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Helmet, 0, 0),
                                                             ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Hoe, 0, 0),
                                                      ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Leggings, 0, 0),
                                                     ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Pickaxe, 0, 0),
                                                    ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Shovel, 0, 0),
                                                      ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.Golden_Sword, 0, 0),
                                                             ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.HorseArmorGolden, 0, 0),
                                                            ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            CraftManager.Instance.AddFurnaceRecipe(ItemSet.GetItem(ItemId.ElephantArmorGolden, 0, 0),
                                                            ItemSet.GetItem(ItemId.Gold_Nugget, 0, 0));

            #endregion
            #endregion

        }
    }

}
