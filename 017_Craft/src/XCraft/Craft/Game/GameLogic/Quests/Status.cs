namespace XCraft.Craft.Game.GameLogic.Quests
{
    /// <summary>
    /// Progress state of a quest or condition, in order: a quest takes its lowest condition's.
    /// </summary>
    public enum Status
    {
        Inactive,
        Active,
        Complete
    }
}
