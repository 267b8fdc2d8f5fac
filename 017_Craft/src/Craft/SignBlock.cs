using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A wooden board that shows a text (SubsystemSignBlockBehavior writes it on the side the
    /// surface normal points to). The data keeps in bits 0-1 a face: for a posted sign the way its
    /// reader faced, for an attached one the face of the block it hangs on.
    /// </summary>
    public abstract class SignBlock : Block
    {
        public override void Initialize()
        {
            base.Initialize();
            Hardness = 1f;
            HarvestTools = new[] { WELDAZO.CraftLib.ToolType.None, WELDAZO.CraftLib.ToolType.Axe };
            IsCollidable = false;
            IsTransparent = true;
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 5f;
        }

        public override int GetRotation(int data) => data & 3;

        public override int SetRotation(int data, int rotation) => (data & ~3) | (rotation & 3);

        /// <summary>
        /// The way the side with the text faces.
        /// </summary>
        public abstract Vector3 GetSignSurfaceNormal(int data);

        /// <summary>
        /// The middle of the text on the sign at worldPos.
        /// </summary>
        public abstract Vector3 GetCenterSignPos(int value, WELDAZO.CraftLib.Vector3i worldPos);

        /// <summary>
        /// The post and the board, in cell coordinates.
        /// </summary>
        public abstract BoundingBox[] GetBoxes(int data);

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value) => GetBoxes(Terrain.ExtractData(value));

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            foreach (BoundingBox box in GetBoxes(Terrain.ExtractData(value)))
                generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, box), Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawFlatBlockInTerrain(primitivesRenderer, value, size, ref matrix, color, false, environmentData);
        }
    }
}
