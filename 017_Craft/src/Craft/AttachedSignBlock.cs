using Core;

namespace Craft
{
    /// <summary>
    /// A sign hung on the side of a block, its board against that side.
    /// </summary>
    public abstract class AttachedSignBlock : SignBlock
    {
        /// <summary>
        /// The face of the block behind that the sign hangs on.
        /// </summary>
        public static int GetFace(int data) => data & 3;

        public override Vector3 GetSignSurfaceNormal(int data) => CellFace.FaceToVector3(GetFace(data));

        public override Vector3 GetCenterSignPos(int value, WELDAZO.CraftLib.Vector3i worldPos) =>
            new Vector3(worldPos.X + 0.5f, worldPos.Y + 0.6f, worldPos.Z + 0.5f) - 0.38f * GetSignSurfaceNormal(Terrain.ExtractData(value));

        /// <summary>
        /// A board as thick as a trapdoor, on the side of the block behind.
        /// </summary>
        public override BoundingBox[] GetBoxes(int data) => new[] { TrapdoorBlock.GetBox(4 | CellFace.OppositeFace(GetFace(data))) };
    }
}
