/*
 * Game phases of a world: Pending 0, InGame 1, GameEnded 2.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum WorldState
    {
        Pending = 0,
        InGame = 1,
        GameEnded = 2
    }
}
