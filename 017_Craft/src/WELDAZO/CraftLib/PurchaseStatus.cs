/*
 * Byte purchase results; None at 0 is the zeroed default.
 */
namespace WELDAZO.CraftLib
{
    public enum PurchaseStatus : byte
    {
        None = 0,
        AlreadyExists = 1,
        Saved = 2,
        Absent = 3
    }
}
