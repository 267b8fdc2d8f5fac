/*
 * Internal labels for vertex, color, texture-coordinate and four index mesh arrays.
 */
namespace WELDAZO.TCraft
{
    internal enum MeshArrayType
    {
        Vertex,
        Color,
        TexCoords,
        Index0,
        Index1,
        Index2,
        Index3
    }

}
