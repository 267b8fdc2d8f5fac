using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The wooden sign on a post. Put on the side of a block it becomes the wooden sign hung there.
    /// </summary>
    public class WoodenPostedSignBlock : PostedSignBlock
    {
        public override ItemId ItemId => ItemId.Standing_Sign;

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            int face = raycastResult.CellFace.Face;
            if (face == 4)
                return base.GetPlacementValue(subsystemTerrain, componentMiner, Terrain.MakeBlockValue((int)ItemId.Standing_Sign), raycastResult);
            return new BlockPlacementData
            {
                Value = face < 4 ? Terrain.MakeBlockValue((int)ItemId.Wall_Sign, 0, face) : 0,
                CellFace = raycastResult.CellFace
            };
        }
    }
}
