using Core;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// A sign on a post, standing on the block below; its board faces the player who put it.
    /// </summary>
    public abstract class PostedSignBlock : SignBlock
    {
        public override Vector3 GetSignSurfaceNormal(int data) => -CellFace.FaceToVector3(GetRotation(data));

        public override Vector3 GetCenterSignPos(int value, WELDAZO.CraftLib.Vector3i worldPos) =>
            new Vector3(worldPos.X + 0.5f, worldPos.Y + 0.7f, worldPos.Z + 0.5f) + 0.06f * GetSignSurfaceNormal(Terrain.ExtractData(value));

        /// <summary>
        /// BlockMap's Sign0 (the post) and SignSouth or SignEast (the board, along its axis).
        /// </summary>
        public override BoundingBox[] GetBoxes(int data)
        {
            bool acrossX = (GetRotation(data) & 1) == 0;
            return new[]
            {
                new BoundingBox(new Vector3(0.45f, 0f, 0.45f), new Vector3(0.55f, 0.4f, 0.55f)),
                acrossX ? new BoundingBox(new Vector3(0f, 0.4f, 0.45f), new Vector3(1f, 1f, 0.55f)) : new BoundingBox(new Vector3(0.45f, 0.4f, 0f), new Vector3(0.55f, 1f, 1f))
            };
        }

        /// <summary>
        /// The board toward the player (value's block, turned).
        /// </summary>
        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(Terrain.ExtractContents(value), 0, SetRotation(0, (int)forward.ToDirection4())),
                CellFace = raycastResult.CellFace
            };
        }
    }
}
