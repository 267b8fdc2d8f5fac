/*
 * Encryption choices numbered implicitly: None 0, All 1, Base64 2.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum EncryptionMode
    {
        None,
        All,
        Base64
    }
}
