// Stand-in for OpenTK's OpenGL ES 2.0 bindings (OpenTK.Graphics.ES20.GL): the called calls, nothing reaches a GPU.
namespace OpenTK.Graphics.ES20
{
    public static class GL
    {
        public static void LineWidth(float width)
        {
        }
    }
}
