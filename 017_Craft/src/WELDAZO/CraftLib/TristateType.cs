/*
 * Three-way setting; NotSet at 0 is the default and is distinct from Disabled.
 */
namespace WELDAZO.CraftLib
{
    public enum TristateType
    {
        NotSet = 0,
        Enabled = 1,
        Disabled = 2
    }
}
