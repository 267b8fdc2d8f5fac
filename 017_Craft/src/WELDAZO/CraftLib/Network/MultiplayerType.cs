/*
 * Byte-sized multiplayer mode codes; None at 0 means no mode.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum MultiplayerType : byte
    {
        None = 0,
        Spectator = 1,
        SnowballFight = 2,
        EggWars = 3,
        Peer2Peer = 4,
        BedWars = 5
    }
}
