using WELDAZO.CraftLib;

namespace WELDAZO.TCraft
{
    /// <summary> Box of world cells; StartPos and EndPos are both inclusive </summary>
    public class BlueprintBounds
    {
        public BlueprintBounds() { }

        public BlueprintBounds(Vector3i startPos, Vector3i endPos)
        {
            StartPos = startPos;
            EndPos = endPos;
        }

        public Vector3i StartPos { get; set; }

        public Vector3i EndPos { get; set; }

        /// <summary> Cells per axis: start (0,0,0) and end (2,0,2) give (3,1,3) </summary>
        public Vector3i Size => EndPos - StartPos + Vector3i.One;
    }
}
