/*
 * Block shape categories plus mesh array slots; neither enum sets values past its first entry, so
 * values count up from zero in declaration order.
 */
namespace WELDAZO.TCraft.Mesh
{
    public enum BlockType
    {
        Regular = 0,
        Liquid,
        Cross,
        Flat,
        Bed, // 4
        Door, // 5
        Stairs, // 6
        FlatInMiddle, // 7 
        Slab, // 8
        VerticalSlab, // 9
        SlabInMiddle, // 10
        Torch, // 11
        Fire, // 12
        Fence, // 13
        FenceGate, // 14
        BackFace, // 15
        TrapDoor, // 16
        Cocoa, // 17
        LilyPad, // 18
        Sign, //19
        WallSign, //20
        FlowerPot, 
        Cake,
        Painting,
        GlassPlane,
        ItemFrame,
        Anvil,
		Lever,
        Redstone,
        Redstone_Repeater,
        Button,
        Tripwire_Hook,
        Tripwire,
        Piston,//33
        PistonHead,//34
        Cauldron,//35
        BrewingStand,//36
        RedstoneComparator,//37
        Rail,//38
        Hopper,//39
        Furniture,//40
        Slope,//41
        Lantern,//42
        Campfire,//43
        ArmorStand, //44
        /// <summary>
        /// Value 45, equal to the number of entries above it; adding an entry mid-list renumbers
        /// every later one and leaves the index comments stale.
        /// </summary>
        BTCOUNT//45
        

    }

    /// <summary>
    /// Visible only inside this assembly; Vertex is 0, and Index0 through Index3 take values 3 to
    /// 6.
    /// </summary>
    enum MeshArrayType
    {
        Vertex = 0,
        Color,
        TexCoords,
        Index0,
        Index1,
        Index2,
        Index3,
    }
}
