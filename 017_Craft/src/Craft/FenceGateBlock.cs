using System.Linq;
using Core;
using Core.Graphics;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// A gate in a fence: two posts and two bars across the middle of its cell. The data holds in
    /// bit 0 its axis (0 across X, 1 across Z) and in bit 2 whether it is open; open, only its
    /// posts stand and bodies pass. The gates are of wood, one kind each.
    /// </summary>
    public abstract class FenceGateBlock : Block
    {
        private readonly int _textureSlot;

        protected FenceGateBlock(int textureSlot)
        {
            _textureSlot = textureSlot;
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { WELDAZO.CraftLib.ToolType.None, WELDAZO.CraftLib.ToolType.Axe };
            IsTransparent = true;
            DefaultTextureSlot = _textureSlot;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 15f;
            FireEncouragement = 0.05f;
            Flammability = 0.2f;
        }

        public static bool GetOpen(int data) => (data & 4) != 0;

        public override int GetRotation(int data) => data & 1;

        public override int SetRotation(int data, int rotation) => (data & ~1) | (rotation & 1);

        /// <summary>
        /// The posts and (closed) the bars, in cell coordinates; the sizes are BlockMap's FenceGate0x
        /// pieces, two sixteenths thick.
        /// </summary>
        public static BoundingBox[] GetBoxes(int data)
        {
            const float a = 7f / 16f, b = 9f / 16f;
            var boxes = new[]
            {
                new BoundingBox(new Vector3(0f, 0.25f, a), new Vector3(2f / 16f, 15f / 16f, b)),
                new BoundingBox(new Vector3(14f / 16f, 0.25f, a), new Vector3(1f, 15f / 16f, b)),
                new BoundingBox(new Vector3(2f / 16f, 5f / 16f, a), new Vector3(14f / 16f, 0.5f, b)),
                new BoundingBox(new Vector3(2f / 16f, 11f / 16f, a), new Vector3(14f / 16f, 14f / 16f, b))
            }.Take(GetOpen(data) ? 2 : 4);
            if ((data & 1) != 0)
                boxes = boxes.Select(box => new BoundingBox(new Vector3(box.Min.Z, box.Min.Y, box.Min.X), new Vector3(box.Max.Z, box.Max.Y, box.Max.X)));
            return boxes.ToArray();
        }

        /// <summary>
        /// Across the direction the player looks.
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, (int)forward.ToDirection4())),
                CellFace = raycastResult.CellFace
            };
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            int data = Terrain.ExtractData(value);
            return GetOpen(data) ? new BoundingBox[0] : GetBoxes(data);
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            foreach (BoundingBox box in GetBoxes(Terrain.ExtractData(value)))
                generator.GenerateNewMeshVertices(x, y, z, value, BlocksManager.CreateBoxMesh(this, value, box), Color.White, null, geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            var mesh = new BlockMesh();
            foreach (BoundingBox box in GetBoxes(0))
                mesh.AppendBlockMesh(BlocksManager.CreateBoxMesh(this, value, box));
            BlocksManager.DrawMeshBlock(primitivesRenderer, mesh, color, size, ref matrix, environmentData);
        }
    }
}
