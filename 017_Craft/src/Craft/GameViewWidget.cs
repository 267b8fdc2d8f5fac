namespace Craft
{
    /// <summary>
    /// The part of the game widget the world is seen through: it lies under the controls and takes
    /// the touches that reach no control (looking around, digging, placing).
    /// </summary>
    public class GameViewWidget : CanvasWidget
    {
    }
}
