using System;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// Enumeration used for searching items in specific clones of a world.
    /// </summary>
    [Flags]
    public enum CloneId : UInt32
    {
        /// <summary>
        /// Undefined or unnassigned clone. If an item is in this clone, it won't be found at all.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// The most common clone. See more at <see cref="CloneRealmCraftBuilder"/>
        /// </summary>
        RealmCraft = 1 << 0,

        /// <summary>
        /// Adventure clone.
        /// </summary>
        AdventureCraft = 1 << 1,

        /// <summary>
        /// Primal clone.
        /// </summary>
        PrimalCraft = 1 << 2,

        /// <summary>
        /// Needed for testing. Not in release used.
        /// </summary>
        AlienCraft = 1 << 3,

        /// <summary>
        /// Terra Craft clone.
        /// </summary>
        TerraCraft = 1 << 4,

        /// <summary>
        /// Dino Craft clone.
        /// </summary>
        DinoCraft = 1 << 5,

        /// <summary>
        /// Jurassic Craft clone.
        /// </summary>
        JurassicCraft = 1 << 6,

        /// <summary>
        /// Robo Craft clone.
        /// </summary>
        RoboCraft = 1 << 7,

        /// <summary>
        /// Raptor Craft clone.
        /// </summary>
        RaptorCraft = 1 << 8,

        /// <summary>
        /// Earth Craft clone.
        /// </summary>
        EarthCraft = 1 << 9,

        /// <summary>
        /// Realm Craft Ar clone.
        /// </summary>
        RealmCraftAr = 1 << 10,

        /// <summary>
        /// Will search in all clones.
        /// </summary>
        All = 0xFFFFFFFF,
    }
}
