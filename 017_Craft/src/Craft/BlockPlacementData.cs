namespace Craft
{
    /// <summary>
    /// The cell value a block puts into the world and the face it is put against.
    /// </summary>
    public struct BlockPlacementData
    {
        public int Value;
        public CellFace CellFace;
    }
}
