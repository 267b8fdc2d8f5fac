/*
 * None is 0, and Blueprints and Worlds number on implicitly as 1 and 2.
 */
namespace WELDAZO.CraftLib.Network
{
    public enum DataType
    {
        None = 0,
        Blueprints,
        Worlds
    }
}
