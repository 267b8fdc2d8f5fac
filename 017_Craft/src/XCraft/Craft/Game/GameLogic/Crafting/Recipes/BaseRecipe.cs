using System.Collections.Generic;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Crafting.Recipes
{
    /// <summary>
    /// A recipe book. Books of tools, weapons and armour describe a grid pattern per piece
    /// (Pattern), the materials in row 0 of Items and one row of pieces per pattern after it.
    /// </summary>
    public abstract class BaseRecipe
    {
        protected virtual string[][] Pattern => null;

        protected virtual ItemId[][] Items => null;

        protected virtual ItemMaterial[] ItemMaterials => null;

        /// <summary>
        /// Registers the book's recipes with CraftManager; the base book has none of its own.
        /// </summary>
        public virtual void AddRecipe()
        {
        }

        public virtual Dictionary<ItemId, Item> GetItems()
        {
            return new Dictionary<ItemId, Item>();
        }

        /// <summary>
        /// Every piece of the book: pattern row by pattern row, material by material.
        /// </summary>
        protected IEnumerable<ToolData> ToolsEnumerator()
        {
            for (int toolIndex = 0; toolIndex < Pattern.Length; toolIndex++)
            {
                for (int materialIndex = 0; materialIndex < Items[0].Length; materialIndex++)
                {
                    yield return new ToolData
                    {
                        ItemId = Items[toolIndex + 1][materialIndex],
                        ToolIndex = toolIndex,
                        MaterialIndex = materialIndex
                    };
                }
            }
        }

        protected struct ToolData
        {
            public ItemId ItemId;
            public int ToolIndex;
            public int MaterialIndex;
        }
    }
}
