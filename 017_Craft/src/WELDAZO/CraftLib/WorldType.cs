/*
 * World generation kinds: Endless 0 is the default and Flat is 1.
 */
namespace WELDAZO.CraftLib
{
    public enum WorldType
    {
        Endless = 0,
        Flat = 1
    }
}
