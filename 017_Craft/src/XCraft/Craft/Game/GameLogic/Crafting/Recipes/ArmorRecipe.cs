/*
 * Defines armor crafting across four materials and four pieces: AddRecipe registers a shaped
 * recipe per pair with CraftManager, and GetItems builds the matching items. Both walk
 * ToolsEnumerator. Its MaterialIndex picks the material and a table row, and its ToolIndex picks
 * the pattern, the piece type and a table column. So all parallel arrays here must keep the same
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using Util = XCraft.Craft.Helpers.Utils;
using WELDAZO.TCraft;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    public class ArmorRecipe : BaseRecipe
    {
        /// <summary>
        /// One 3x3 grid per piece, indexed by ToolIndex in ArmorTypes order. Counting X cells, a
        /// helmet takes 5, a chestplate 8, leggings 7 and boots 4.
        /// </summary>
        protected override string[][] Pattern => new[]
        {
            new[] { "   ", "XXX", "X X" },
            new[] { "X X", "XXX", "XXX" },
            new[] { "XXX", "X X", "X X" },
            new[] { "   ", "X X", "X X" },   
        };

        /// <summary>
        /// Row 0 lists the crafting materials in ItemMaterials order and is the only row AddRecipe
        /// reads. The rows after it list the finished pieces in ArmorTypes order, one column per
        /// material.
        /// </summary>
        protected override ItemId[][] Items => new[]
        {
            // Materials
            new[]
            {
                ItemId.Leather,
                ItemId.Gold_Ingot,
                ItemId.Iron_Ingot,
                ItemId.Diamond,
            },

            // Items
            new[]
            {
                ItemId.Leather_Cap,
                ItemId.Golden_Helmet,
                ItemId.Iron_Helmet,
                ItemId.Diamond_Helmet,
            },

            new[]
            {
                ItemId.Leather_Tunic,
                ItemId.Golden_Chestplate,
                ItemId.Iron_Chestplate,
                ItemId.Diamond_Chestplate,
            },

            new[]
            {
                ItemId.Leather_Pants,
                ItemId.Golden_Leggings,
                ItemId.Iron_Leggings,
                ItemId.Diamond_Leggings,
            },

            new[]
            {
                ItemId.Leather_Boots,
                ItemId.Golden_Boots,
                ItemId.Iron_Boots,
                ItemId.Diamond_Boots,
            }
        };

        protected ArmorType[] ArmorTypes => new[]
        {
            ArmorType.Helmet,
            ArmorType.Chestplate,
            ArmorType.Leggings,
            ArmorType.Boots,
        };

        protected override ItemMaterial[] ItemMaterials => new[]
        {
            ItemMaterial.Leather,
            ItemMaterial.Golden,
            ItemMaterial.Iron,
            ItemMaterial.Dimond,
        };

        /// <summary>
        /// Indexed [MaterialIndex][ToolIndex], with one row per material in ItemMaterials order and
        /// one column per piece. For example, the iron chestplate reads Durability[2][1], which is
        /// 241.
        /// </summary>
        protected int[][] Durability => new []
        {
            new [] {56, 81, 76, 66},
            new [] {78, 113, 106, 92},
            new [] {166, 241, 226, 196},
            new [] {364, 529, 496, 430},
        };

        /// <summary>
        /// Same layout as Durability; for example diamond leggings read Defense[3][2], which is 6.
        /// </summary>
        protected int[][] Defense => new []
        {
            new [] {1, 3, 2, 1},
            new [] {2, 5, 3, 1},
            new [] {2, 6, 5, 2},
            new [] {3, 8, 6, 3},
        };

        public override void AddRecipe()
        {
            base.AddRecipe();

            foreach (var data in ToolsEnumerator())
            {
                // Result has decor 0; the iron chestplate pairs Pattern[1] with Iron_Ingot, so
                // each of its eight X cells needs an ingot.
                CraftManager.Instance.AddRecipe(
                    Util.GetItem(data.ItemId, (byte)0),
                    new CraftIngredient(Pattern[data.ToolIndex],
                        new[]
                        {
                            new CraftIngredient.IngredientItem
                            {
                                // Must match the character used in the Pattern grids.
                                RecipeKey = 'X',
                                ItemId = Items[0][data.MaterialIndex],
                            }
                        }));
            }
        }

        public override Dictionary<ItemId, Item> GetItems()
        {
            var enumerator = ToolsEnumerator();
            // The same Durability value fills two constructor arguments. ToDictionary throws if
            // the enumerator yields one ItemId twice.
            return enumerator.Select(item =>
                new KeyValuePair<ItemId, Item>(item.ItemId,
                new Item(1, item.ItemId, 0, false, new ItemProperties(null, 
                    new ArmorProperties(
                        Durability[item.MaterialIndex][item.ToolIndex], 
                        Durability[item.MaterialIndex][item.ToolIndex], 
                        Defense[item.MaterialIndex][item.ToolIndex], 
                        ArmorTypes[item.ToolIndex], 
                        ItemMaterials[item.MaterialIndex]), null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None))).ToDictionary(i => i.Key, i => i.Value);
        }
    }
}
