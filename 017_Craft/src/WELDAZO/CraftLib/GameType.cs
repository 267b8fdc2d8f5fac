namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Stored as a number in world files: Survival 0, Creative 1.
    /// </summary>
    public enum GameType
    {
        Survival,
        Creative
    }
}
