namespace WELDAZO.CraftLib
{
    /// <summary>
    /// Animation a remote player plays. Sent as one byte in PlayAnimationMessage.
    /// </summary>
    public enum AnimantionType : byte
    {
        None = 0,
        Attack = 1,
        Eat = 2
    }
}
