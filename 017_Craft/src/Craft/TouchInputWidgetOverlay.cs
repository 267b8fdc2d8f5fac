namespace Craft
{
    /// <summary>
    /// The content canvas of a window laid over the game view: its own area takes no touch, so touches between its
    /// buttons reach the game beneath (the camera and the world).
    /// </summary>
    public class TouchInputWidgetOverlay : CanvasWidget
    {
        public TouchInputWidgetOverlay()
        {
            IsHitTestVisible = false;
        }
    }
}
