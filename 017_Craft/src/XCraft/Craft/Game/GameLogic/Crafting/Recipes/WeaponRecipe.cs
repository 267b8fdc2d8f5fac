using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Items;
using Util = XCraft.Craft.Helpers.Utils;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// Swords of every material: two material cells over a stick.
    /// </summary>
    public class WeaponRecipe : BaseRecipe
    {
        protected override string[][] Pattern => new[]
        {
            new[] { "X", "X", "#" },
        };

        protected override ItemId[][] Items => new[]
        {
            new[] { ItemId.Wooden_Planks, ItemId.Cobblestone, ItemId.Iron_Ingot, ItemId.Gold_Ingot, ItemId.Diamond },
            new[] { ItemId.Wooden_Sword, ItemId.Stone_Sword, ItemId.Iron_Sword, ItemId.Golden_Sword, ItemId.Diamond_Sword },
        };

        protected override ItemMaterial[] ItemMaterials => new[]
        {
            ItemMaterial.Wooden,
            ItemMaterial.Stone,
            ItemMaterial.Iron,
            ItemMaterial.Golden,
            ItemMaterial.Dimond,
        };

        /// <summary>
        /// Per material, in ItemMaterials order.
        /// </summary>
        protected float[] Durability => new[] { 59f, 131f, 250f, 32f, 1561f };

        protected float[] Damage => new[] { 4f, 5f, 6f, 4f, 7f };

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
                new Item(1, item.ItemId, 0, false, new ItemProperties(null, null,
                    new WeaponProperties(
                        Durability[item.MaterialIndex],
                        Durability[item.MaterialIndex],
                        Damage[item.MaterialIndex],
                        Damage[item.MaterialIndex],
                        WeaponType.Sword,
                        ItemMaterials[item.MaterialIndex]), null, null, null), 0, 1, 0, 15, 15, "", ItemContainerType.None));
        }
    }
}
