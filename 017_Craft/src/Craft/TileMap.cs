using System.Collections.Generic;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Which atlas tile a block variant borrows its look from (the special slopes all share one
    /// block id and take each kind's tile by variant).
    /// </summary>
    public static class TileMap
    {
        public enum TileIds
        {
            Bricks,
            ClayBlock,
            Dirt,
            CoarceDirt,
            Podzol,
            GlowStone,
            Ice,
            MagmaBlock,
            MossStone,
            Mycelium,
            NetherBrick,
            NehterWartBlock,
            Netherrack,
            Obsidian,
            PackedIce,
            BlockOfQuartz,
            ChiseledQuartzBlock,
            PillarQuartzBlock,
            RedNetherBrick,
            SandStone,
            ChiseledSandstone,
            SmoothSandstone,
            Sand,
            RedSand,
            SnowBlock,
            SoulSand,
            StoneBrick,
            MossyStoneBrick,
            CrackedStoneBrick,
            ChiseledStoneBrick
        }

        private static readonly Dictionary<(ItemId, int), TileIds> Tiles = new Dictionary<(ItemId, int), TileIds>();

        public static void SetTileMap(TileIds tile, ItemId itemId, int decorId = 0)
        {
            Tiles[(itemId, decorId)] = tile;
        }
    }
}
