using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;
using Util = XCraft.Craft.Helpers.Utils;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// Axes, pickaxes, shovels and hoes of every material. 'X' cells take the material, '#' cells
    /// a stick.
    /// </summary>
    public class ToolsRecipe : BaseRecipe
    {
        protected override string[][] Pattern => new[]
        {
            new[] { "XX", "X#", " #" },
            new[] { "XXX", " # ", " # " },
            new[] { "X", "#", "#" },
            new[] { "XX", " #", " #" },
        };

        protected override ItemId[][] Items => new[]
        {
            new[] { ItemId.Wooden_Planks, ItemId.Cobblestone, ItemId.Iron_Ingot, ItemId.Gold_Ingot, ItemId.Diamond },
            new[] { ItemId.Wooden_Axe, ItemId.Stone_Axe, ItemId.Iron_Axe, ItemId.Golden_Axe, ItemId.Diamon_Axe },
            new[] { ItemId.Wooden_Pickaxe, ItemId.Stone_Pickaxe, ItemId.Iron_Pickaxe, ItemId.Golden_Pickaxe, ItemId.Diamon_Pickaxe },
            new[] { ItemId.Wooden_Shovel, ItemId.Stone_Shovel, ItemId.Iron_Shovel, ItemId.Golden_Shovel, ItemId.Diamond_Shovel },
            new[] { ItemId.Wooden_Hoe, ItemId.Stone_Hoe, ItemId.Iron_Hoe, ItemId.Golden_Hoe, ItemId.Diamond_Hoe },
        };

        protected override ItemMaterial[] ItemMaterials => new[]
        {
            ItemMaterial.Wooden,
            ItemMaterial.Stone,
            ItemMaterial.Iron,
            ItemMaterial.Golden,
            ItemMaterial.Dimond,
        };

        protected ToolType[] ToolTypes => new[] { ToolType.Axe, ToolType.Pickaxe, ToolType.Shovel, ToolType.Hoe };

        /// <summary>
        /// Per material, in ItemMaterials order.
        /// </summary>
        protected float[] Durability => new[] { 59f, 131f, 250f, 32f, 1561f };

        protected float[] DigSpeed => new[] { 2f, 4f, 6f, 12f, 8f };

        /// <summary>
        /// Indexed [ToolIndex][MaterialIndex].
        /// </summary>
        protected float[][] AttackPower => new[]
        {
            new[] { 7f, 9f, 9f, 7f, 9f },
            new[] { 2f, 3f, 4f, 2f, 5f },
            new[] { 2.5f, 3.5f, 4.5f, 2.5f, 5.5f },
            new[] { 1f, 1f, 1f, 1f, 1f },
        };

        public override void AddRecipe()
        {
            base.AddRecipe();

            foreach (var data in ToolsEnumerator())
            {
                CraftManager.Instance.AddRecipe(
                    Util.GetItem(data.ItemId),
                    new CraftIngredient(Pattern[data.ToolIndex],
                        new[]
                        {
                            new CraftIngredient.IngredientItem { RecipeKey = 'X', ItemId = Items[0][data.MaterialIndex] },
                            new CraftIngredient.IngredientItem { RecipeKey = '#', ItemId = ItemId.Stick },
                        }));
            }
        }

        public override Dictionary<ItemId, Item> GetItems()
        {
            return ToolsEnumerator().ToDictionary(item => item.ItemId, item =>
                new Item(1, item.ItemId, 0, false, new ItemProperties(
                    new ToolProperties(
                        ToolTypes[item.ToolIndex],
                        ItemMaterials[item.MaterialIndex],
                        DigSpeed[item.MaterialIndex],
                        AttackPower[item.ToolIndex][item.MaterialIndex],
                        Durability[item.MaterialIndex],
                        Durability[item.MaterialIndex]), null, null, null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None));
        }
    }
}
