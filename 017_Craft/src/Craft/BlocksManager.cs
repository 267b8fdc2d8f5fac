using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Craft
{
    /// <summary>
    /// Holds the one instance of every block, indexed by its ItemId (the contents of a cell value).
    /// </summary>
    public static class BlocksManager
    {
        public static Block[] Blocks { get; } = new Block[Enum.GetValues(typeof(WELDAZO.CraftLib.ItemId)).Cast<short>().Max() + 1];

        /// <summary>
        /// The fluid blocks at their ItemId, null elsewhere.
        /// </summary>
        public static FluidBlock[] FluidBlocks => Blocks.Select(block => block as FluidBlock).ToArray();

        /// <summary>
        /// One load action per block class: it creates the block, puts it at its ItemId and
        /// initializes it.
        /// </summary>
        public static IEnumerable<Action> Initialize()
        {
            foreach (Type type in typeof(Block).Assembly.GetTypes())
            {
                if (!type.IsSubclassOf(typeof(Block)) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                Type blockType = type;
                yield return delegate
                {
                    var block = (Block)Activator.CreateInstance(blockType);
                    Blocks[(int)block.ItemId] = block;
                    block.Initialize();
                };
            }
        }
    }
}
