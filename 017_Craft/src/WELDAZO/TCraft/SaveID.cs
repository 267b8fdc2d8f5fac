/*
 * Identifiers for saved data blocks, stored as short values with explicit numbers.
 */
using System;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// Перечисление идентификаторов блоков данных
    /// </summary>
    public enum SaveID:short
    {
        Config      = 0,
        Biomes      = 1,
        HeightMap   = 2,
        BlockData   = 3,
        Light       = 4,
        Item        = 5,
        Mob         = 6,
        Tile        = 7,
        /// <summary>
        /// Values jump from 7 to 100; because each number is explicit, reordering members changes
        /// none of them.
        /// </summary>
        BlockData2  = 100,
        MCdata      = 101,
        BiomeId     = 102,
        Version     = 103,
        GuidMap     = 104,
    }
}
