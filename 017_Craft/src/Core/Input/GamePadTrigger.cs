/*
 * Picks which of the two game pad triggers, left or right, is meant.
 */
namespace Core.Input
{
    public enum GamePadTrigger
    {
        Left,
        Right
    }
}
