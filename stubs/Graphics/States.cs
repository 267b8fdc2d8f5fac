// Stand-in for the engine's renderer (Core.Graphics render states): named states only, nothing is set on a device.
namespace Core.Graphics
{
    public class BlendState
    {
        public static readonly BlendState AlphaBlend = new BlendState();
        public static readonly BlendState NonPremultiplied = new BlendState();
        public static readonly BlendState Premultiplied = new BlendState();
    }

    public class DepthStencilState
    {
        public static readonly DepthStencilState Default = new DepthStencilState();
        public static readonly DepthStencilState DepthRead = new DepthStencilState();
    }

    public class RasterizerState
    {
        public static readonly RasterizerState CullNone = new RasterizerState();
        public static readonly RasterizerState CullNoneScissor = new RasterizerState();
    }

    public class SamplerState
    {
        public static readonly SamplerState LinearClamp = new SamplerState();
        public static readonly SamplerState PointClamp = new SamplerState();
    }
}
