/*
 * World visibility from Public 0 to Private 2, plus BadWorld 3.
 */
namespace WELDAZO.CraftLib
{
    public enum WorldAccessLevel
    {
        Public = 0,
        Protected = 1,
        Private = 2,
        BadWorld = 3
    }
}
