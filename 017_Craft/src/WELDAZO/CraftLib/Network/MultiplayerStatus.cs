/*
 * Multiplayer state codes: Disabled 0, Enabled 1, Update 2.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum MultiplayerStatus
    {
		Disabled = 0,
		Enabled = 1,
    	Update = 2
    }
}
