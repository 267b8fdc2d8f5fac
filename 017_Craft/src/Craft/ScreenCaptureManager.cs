using Core;
using Core.Graphics;
using Core.Media;

namespace Craft
{
    /// <summary>
    /// Pictures of the game screen. The renderer here draws nothing, so a picture is a clear one of the screen's size.
    /// </summary>
    public static class ScreenCaptureManager
    {
        /// <summary> A picture of the screen, kept as the played world's icon when asWorldIcon </summary>
        public static void CapturePhoto(bool asWorldIcon)
        {
            using var image = new Image(Display.Viewport.Width, Display.Viewport.Height);
            if (!asWorldIcon || GameManager.WorldInfo == null)
                return;
            var png = image.EncodeToPNG();
            using var stream = Storage.OpenFile(GameManager.WorldInfo.GetIconPath(), OpenFileMode.Create);
            stream.Write(png, 0, png.Length);
        }
    }
}
