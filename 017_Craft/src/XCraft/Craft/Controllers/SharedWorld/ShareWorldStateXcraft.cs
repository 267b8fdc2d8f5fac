namespace XCraft.Craft.Controllers.SharedWorld
{
    /// <summary>
    /// The step a shared-world transfer has reached, reported with the files done and their count.
    /// </summary>
    public enum ShareWorldStateXcraft
    {
        Sending,
        Downloading,
        Extracting,
        Completed,
        Fail
    }
}
