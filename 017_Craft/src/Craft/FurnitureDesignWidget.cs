using XCraft.Craft.Game.Subsystems.Furniture;

namespace Craft
{
    /// <summary>
    /// Shows a furniture design in its box: seen from the top, the front or the side (its cells), or in perspective
    /// (its mesh).
    /// </summary>
    public class FurnitureDesignWidget : CanvasWidget
    {
        public enum ViewMode
        {
            Top,
            Front,
            Side,
            Perspective
        }

        public ViewMode Mode { get; set; }

        public FurnitureInfo FurnitureInfo { get; private set; }

        public BlockMesh FurnitureMesh { get; private set; }

        public void SetFurnitureInfo(FurnitureInfo furnitureInfo)
        {
            FurnitureInfo = furnitureInfo;
        }

        public void SetFurnitureMesh(BlockMesh blockMesh)
        {
            FurnitureMesh = blockMesh;
        }
    }
}
