using System.Collections.Generic;
using System.Linq;
using Core;
using Core.Content;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Packs the images under Textures/Atlas into one atlas texture, row by row, and registers each
    /// as a Subtexture of it under its own content name, so ContentManager.Get&lt;Subtexture&gt;
    /// ("Textures/Atlas/Name") returns the atlas area.
    /// </summary>
    public static class TextureAtlasManager
    {
        private const string AtlasPrefix = "Textures/Atlas/";

        private const int AtlasWidth = 2048;

        public static void LoadAtlases()
        {
            List<(string Name, Texture2D Image)> images = ContentManager.List()
                .Where(i => i.Name.StartsWith(AtlasPrefix) && i.FileName.EndsWith(".png"))
                .Select(i => (i.Name, ContentManager.Get<Texture2D>(i.Name)))
                .OrderByDescending(i => i.Item2.Height)
                .ToList();
            if (images.Count == 0)
                return;
            int width = System.Math.Max(AtlasWidth, images.Max(i => i.Image.Width));
            var places = new List<(int X, int Y)>();
            int x = 0, y = 0, rowHeight = 0;
            foreach (var image in images)
            {
                if (x + image.Image.Width > width)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                places.Add((x, y));
                x += image.Image.Width;
                rowHeight = System.Math.Max(rowHeight, image.Image.Height);
            }
            var atlas = new Texture2D(width, y + rowHeight);
            for (int i = 0; i < images.Count; i++)
            {
                Vector2 topLeft = new Vector2(places[i].X / (float)atlas.Width, places[i].Y / (float)atlas.Height);
                Vector2 size = new Vector2(images[i].Image.Width / (float)atlas.Width, images[i].Image.Height / (float)atlas.Height);
                ContentCache.Add(images[i].Name, typeof(Subtexture), new Subtexture(atlas, topLeft, topLeft + size));
            }
        }
    }
}
