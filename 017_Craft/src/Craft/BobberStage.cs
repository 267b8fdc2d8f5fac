namespace Craft
{
    /// <summary>
    /// The bite of a fish at a bobber in the water: waiting, the fish coming (bubbles), the fish
    /// on the bobber (the moment to reel in).
    /// </summary>
    public enum BobberStage
    {
        None,
        Waiting,
        FishApproaching,
        FishOnBobber
    }
}
