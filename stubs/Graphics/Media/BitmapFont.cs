// Stand-in for the engine's media layer (Core.Media.BitmapFont): fonts are drawn by the renderer, which draws nothing here.
namespace Core.Media
{
    public class BitmapFont
    {
        /// <summary>
        /// Prepares the built-in font; there is none to prepare without a renderer.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
