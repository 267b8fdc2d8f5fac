/*
 * Blueprint build states, from None 0 through Built 3.
 */
namespace WELDAZO.TCraft
{
    public enum BlueprintState
    {
        None,
        NotBuilt,
        PreBuilt,
        Built
    }
}
