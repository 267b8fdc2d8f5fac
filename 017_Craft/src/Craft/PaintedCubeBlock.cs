using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A cube in one of the palette's colours: its type is the colour, drawn over the
    /// colourable texture slot given at construction.
    /// </summary>
    public abstract class PaintedCubeBlock : CubeBlock
    {
        private readonly int _coloredTextureSlot;
        private readonly bool _isTransparent;

        protected PaintedCubeBlock(int coloredTextureSlot, bool isTransparent)
        {
            _coloredTextureSlot = coloredTextureSlot;
            _isTransparent = isTransparent;
        }

        public override void Initialize()
        {
            base.Initialize();
            IsTransparent = _isTransparent;
        }

        public Color GetColor(int value) => WorldPalette.GetColor(GetType(Terrain.ExtractData(value)));

        public override int GetFaceTextureSlot(int face, int value) => _coloredTextureSlot;

        public override bool IsCube() => !_isTransparent;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCubeVertices(this, value, x, y, z, GetColor(value), _isTransparent ? geometry.AlphaTestSubsetsByFace : geometry.OpaqueSubsetsByFace);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            color *= GetColor(value);
            BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size), ref matrix, color, color, environmentData);
        }
    }
}
