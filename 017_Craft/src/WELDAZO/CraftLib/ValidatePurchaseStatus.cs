/*
 * Validation results; Saved is 0, so it is the default value.
 */
namespace WELDAZO.CraftLib
{
    public enum ValidatePurchaseStatus
    {
        Saved = 0,
        AlreadyExists = 1,
        NotFound = 2
    }
}
