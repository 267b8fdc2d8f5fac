// Stand-in for the engine's renderer (Core.Graphics batches): geometry is queued and transformed, a flush drops it undrawn.
using System;
using Core.Media;

namespace Core.Graphics
{
    [Flags]
    public enum TextAnchor
    {
        Default = 0,
        HorizontalCenter = 1,
        VerticalCenter = 2,
        Right = 4,
        Bottom = 8
    }

    public struct VertexPositionColorTexture
    {
        public Vector3 Position;
        public Color Color;
        public Vector2 TexCoord;

        public VertexPositionColorTexture(Vector3 position, Color color, Vector2 texCoord)
        {
            Position = position;
            Color = color;
            TexCoord = texCoord;
        }
    }

    public abstract class Batch
    {
        public readonly DynamicArray<VertexPositionColorTexture> TriangleVertices = new DynamicArray<VertexPositionColorTexture>();

        public int Layer;

        protected void QueueTriangle(Vector3 p1, Vector3 p2, Vector3 p3, Vector2 t1, Vector2 t2, Vector2 t3, Color color)
        {
            TriangleVertices.Add(new VertexPositionColorTexture(p1, color, t1));
            TriangleVertices.Add(new VertexPositionColorTexture(p2, color, t2));
            TriangleVertices.Add(new VertexPositionColorTexture(p3, color, t3));
        }

        public void TransformTriangles(Matrix matrix, int start = 0, int end = -1)
        {
            if (end < 0)
                end = TriangleVertices.Count;
            VertexPositionColorTexture[] vertices = TriangleVertices.Array;
            for (int i = start; i < end; i++)
                vertices[i].Position = Vector3.Transform(vertices[i].Position, matrix);
        }

        internal virtual void Clear()
        {
            TriangleVertices.Clear();
        }
    }

    public class TexturedBatch2D : Batch
    {
        public Texture2D Texture;

        public void QueueQuad(Vector2 corner1, Vector2 corner2, float depth, Vector2 texCoord1, Vector2 texCoord2, Color color)
        {
            var p1 = new Vector3(corner1.X, corner1.Y, depth);
            var p2 = new Vector3(corner2.X, corner1.Y, depth);
            var p3 = new Vector3(corner2.X, corner2.Y, depth);
            var p4 = new Vector3(corner1.X, corner2.Y, depth);
            var t2 = new Vector2(texCoord2.X, texCoord1.Y);
            var t4 = new Vector2(texCoord1.X, texCoord2.Y);
            QueueTriangle(p1, p2, p3, texCoord1, t2, texCoord2, color);
            QueueTriangle(p3, p4, p1, texCoord2, t4, texCoord1, color);
        }
    }

    public class TexturedBatch3D : Batch
    {
        public Texture2D Texture;

        public new void QueueTriangle(Vector3 p1, Vector3 p2, Vector3 p3, Vector2 texCoord1, Vector2 texCoord2, Vector2 texCoord3, Color color)
        {
            base.QueueTriangle(p1, p2, p3, texCoord1, texCoord2, texCoord3, color);
        }

        public void QueueQuad(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Vector2 texCoord1, Vector2 texCoord2, Vector2 texCoord3, Vector2 texCoord4, Color color)
        {
            QueueTriangle(p1, p2, p3, texCoord1, texCoord2, texCoord3, color);
            QueueTriangle(p3, p4, p1, texCoord3, texCoord4, texCoord1, color);
        }
    }

    public class FlatBatch3D : Batch
    {
        public readonly DynamicArray<VertexPositionColorTexture> LineVertices = new DynamicArray<VertexPositionColorTexture>();

        public void QueueQuad(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Color color)
        {
            QueueTriangle(p1, p2, p3, default, default, default, color);
            QueueTriangle(p3, p4, p1, default, default, default, color);
        }

        /// <summary>
        /// The box's twelve edges as lines.
        /// </summary>
        public void QueueBoundingBox(BoundingBox box, Color color)
        {
            Vector3[] c = Corners(box);
            int[] edges = { 0, 1, 1, 2, 2, 3, 3, 0, 4, 5, 5, 6, 6, 7, 7, 4, 0, 4, 1, 5, 2, 6, 3, 7 };
            foreach (int i in edges)
                LineVertices.Add(new VertexPositionColorTexture(c[i], color, default));
        }

        /// <summary>
        /// The box's six faces as quads.
        /// </summary>
        public void QueueBoundingBoxSurface(BoundingBox box, Color color)
        {
            Vector3[] c = Corners(box);
            QueueQuad(c[0], c[1], c[2], c[3], color);
            QueueQuad(c[7], c[6], c[5], c[4], color);
            QueueQuad(c[0], c[4], c[5], c[1], color);
            QueueQuad(c[1], c[5], c[6], c[2], color);
            QueueQuad(c[2], c[6], c[7], c[3], color);
            QueueQuad(c[3], c[7], c[4], c[0], color);
        }

        internal override void Clear()
        {
            base.Clear();
            LineVertices.Clear();
        }

        private static Vector3[] Corners(BoundingBox box)
        {
            Vector3 a = box.Min, b = box.Max;
            return new[]
            {
                new Vector3(a.X, a.Y, a.Z), new Vector3(b.X, a.Y, a.Z), new Vector3(b.X, a.Y, b.Z), new Vector3(a.X, a.Y, b.Z),
                new Vector3(a.X, b.Y, a.Z), new Vector3(b.X, b.Y, a.Z), new Vector3(b.X, b.Y, b.Z), new Vector3(a.X, b.Y, b.Z)
            };
        }
    }

    public class FontBatch3D : Batch
    {
        public BitmapFont Font;

        /// <summary>
        /// Glyphs are not laid out, since nothing is drawn.
        /// </summary>
        public void QueueText(string text, Vector3 position, Vector3 right, Vector3 down, Color color, TextAnchor anchor, TexturedBatch3D emojiBatch)
        {
        }
    }
}
