// Stand-in for the engine's renderer (Core.Graphics primitives renderers): batches are kept per state, Flush drops their geometry undrawn.
using System.Collections.Generic;
using Core.Media;

namespace Core.Graphics
{
    public abstract class BasePrimitivesRenderer
    {
        protected readonly List<Batch> Batches = new List<Batch>();

        protected T FindOrCreate<T>(int layer, System.Func<T, bool> matches, System.Func<T> create) where T : Batch
        {
            foreach (Batch batch in Batches)
            {
                if (batch is T typed && batch.Layer == layer && matches(typed))
                    return typed;
            }
            T created = create();
            created.Layer = layer;
            Batches.Add(created);
            return created;
        }

        /// <summary>
        /// Drops the geometry of the batches up to maxLayer.
        /// </summary>
        protected void FlushBatches(bool clearAfterFlush, int maxLayer)
        {
            if (!clearAfterFlush)
                return;
            foreach (Batch batch in Batches)
            {
                if (batch.Layer <= maxLayer)
                    batch.Clear();
            }
        }
    }

    public class PrimitivesRenderer2D : BasePrimitivesRenderer
    {
        public TexturedBatch2D TexturedBatch(Texture2D texture, bool useAlphaTest = false, int layer = 0, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null, BlendState blendState = null, SamplerState samplerState = null)
        {
            return FindOrCreate(layer, b => b.Texture == texture, () => new TexturedBatch2D { Texture = texture });
        }

        public void Flush(bool clearAfterFlush = true, int maxLayer = int.MaxValue)
        {
            FlushBatches(clearAfterFlush, maxLayer);
        }
    }

    public class PrimitivesRenderer3D : BasePrimitivesRenderer
    {
        public FlatBatch3D FlatBatch(int layer = 0, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null, BlendState blendState = null)
        {
            return FindOrCreate(layer, b => true, () => new FlatBatch3D());
        }

        /// <summary>
        /// The two nulls every caller passes after the sampler state are taken as a colour
        /// transform and a world matrix; nightVision and lightPosition feed the lit shader.
        /// </summary>
        public TexturedBatch3D TexturedBatch(Texture2D texture, bool useAlphaTest = false, int layer = 0, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null, BlendState blendState = null, SamplerState samplerState = null, Vector4? colorTransform = null, Matrix? world = null, int nightVision = 0, Vector3 lightPosition = default)
        {
            return FindOrCreate(layer, b => b.Texture == texture, () => new TexturedBatch3D { Texture = texture });
        }

        public FontBatch3D FontBatch(BitmapFont font = null, int layer = 0, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null, BlendState blendState = null, SamplerState samplerState = null)
        {
            return FindOrCreate(layer, b => b.Font == font, () => new FontBatch3D { Font = font });
        }

        public void Flush(Matrix matrix, bool clearAfterFlush = true, int maxLayer = int.MaxValue)
        {
            FlushBatches(clearAfterFlush, maxLayer);
        }
    }
}
