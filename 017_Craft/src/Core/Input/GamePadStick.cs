/*
 * Picks which of the two game pad thumbsticks, left or right, is meant.
 */
namespace Core.Input
{
    public enum GamePadStick
    {
        Left,
        Right
    }
}
