/*
 * Identifiers for game pad buttons: face buttons, Back and Start, thumbstick clicks, shoulders and
 * d-pad directions.
 */
namespace Core.Input
{
    public enum GamePadButton
    {
        A,
        B,
        X,
        Y,

        Back,
        Start,

        LeftThumb,
        RightThumb,

        LeftShoulder,
        RightShoulder,

        DPadLeft,
        DPadUp,
        DPadRight,
        DPadDown
    }
}
