using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// How a block shows: its geometry in the terrain, its drawing outside it, its shape for
    /// collisions and the faces it lets its neighbours show.
    /// </summary>
    public abstract partial class Block
    {
        /// <summary>
        /// Size of the debris the block breaks into.
        /// </summary>
        public float DestructionDebrisScale = 1f;
        /// <summary>
        /// The tools and their materials that harvest the block; null for any.
        /// </summary>
        public WELDAZO.CraftLib.ToolType[] HarvestTools;
        public WELDAZO.CraftLib.ItemMaterial[] HarvestMaterials;
        public float ObjectShadowStrength;
        /// <summary>
        /// Whether a silk touch tool drops the block itself.
        /// </summary>
        public bool SilkTouch;
        /// <summary>
        /// How much the block slows what slides on it (ice slides farther), whether bodies on it
        /// feel ground drag, how high it throws them back (slime), and whether it burns forever.
        /// </summary>
        public float FrictionFactor = 1f;
        public bool GroundDragEnabled = true;
        public float BouncingValue;
        public bool EternalBurning;

        /// <summary>
        /// Adds the block's triangles at cell (x, y, z) to the chunk's geometry; blocks never in the
        /// terrain (held items, air) add none.
        /// </summary>
        public virtual void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
        }

        /// <summary>
        /// Draws the block outside the terrain (in hand, in a slot, as a pickable) at matrix, size
        /// times its size.
        /// </summary>
        public virtual void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
        }

        /// <summary>
        /// Whether the neighbour behind this block's face shows through it.
        /// </summary>
        public virtual bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            return GetTransparent(value);
        }

        /// <summary>
        /// The boxes the block collides with, in cell coordinates: the whole cell up to its height.
        /// </summary>
        public virtual BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            return new[] { new BoundingBox(Vector3.Zero, new Vector3(1f, (Height(value) + 1) / 16f, 1f)) };
        }

        /// <summary>
        /// The debris the block breaks into, textured with its top face.
        /// </summary>
        public virtual BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
        {
            return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, Color.White, GetFaceTextureSlot(4, value));
        }

        /// <summary>
        /// How the block sits in an item frame.
        /// </summary>
        public virtual Matrix GetMatrixForItemFrame()
        {
            return Matrix.Identity;
        }
    }
}
