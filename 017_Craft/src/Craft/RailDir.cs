namespace Craft
{
    /// <summary>
    /// Shape of a rail, stored in the low five bits of its data: bits 1, 2, 4 and 8 mark an end
    /// toward west (Left), north (Forward), east (Right) and south (Back); 16 marks a slope that
    /// rises toward the one end bit it carries.
    /// </summary>
    public enum RailDir
    {
        NONE = 0,
        NORTH_WEST = 1 | 2,
        EAST_WEST = 1 | 4,
        NORTH_EAST = 2 | 4,
        SOUTH_WEST = 1 | 8,
        NORTH_SOUTH = 2 | 8,
        SOUTH_EAST = 4 | 8,
        ASCENDING_WEST = 16 | 1,
        ASCENDING_NORTH = 16 | 2,
        ASCENDING_EAST = 16 | 4,
        ASCENDING_SOUTH = 16 | 8
    }
}
