using System;
using Core;
using Core.Graphics;


namespace Craft;
/// <summary>
/// Represents an area within a texture.
/// </summary>
public class Subtexture : IDisposable
{
    /// <summary>
    /// The texture.
    /// </summary>
    public readonly Texture2D Texture;

    /// <summary>
    /// Texture coordinates at top left corner of texture.
    /// </summary>
    public readonly Vector2 TopLeft;

    /// <summary>
    /// Texture coordinates at bottom right corner of texture.
    /// </summary>
    public readonly Vector2 BottomRight;

    /// <summary>
    /// Gets the size of the subtexture (in pixels).
    /// </summary>
    public Vector2 Size
    {
        // TopLeft and BottomRight are normalized coordinates. For example, a 256-pixel-wide
        // texture with a 0.25 span gives 64 pixels. Without a texture the size is zero.
        get
        {
            if (Texture == null)
                return Vector2.Zero;

            var texSize = BottomRight - TopLeft; // 0..1
            return new Vector2(Texture.Width * texSize.X, Texture.Height * texSize.Y);
        }
    }

    public Subtexture(Texture2D texture, Vector2 topLeft, Vector2 bottomRight)
    {
        Texture = texture;
        TopLeft = topLeft;
        BottomRight = bottomRight;
    }

    /// <summary>
    /// Disposes the whole texture, so every subtexture sharing it becomes unusable.
    /// </summary>
    public void Dispose()
    {
        if (Texture != null)
        {
            Texture.Dispose();
        }
    }
}
