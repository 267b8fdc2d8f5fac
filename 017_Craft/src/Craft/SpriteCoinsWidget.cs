namespace Craft
{
    /// <summary>
    /// The layer over a screen where coin sprites fly; screens add it with AddSpriteCoinsWidget.
    /// </summary>
    public class SpriteCoinsWidget : CanvasWidget
    {
    }
}
