using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.Subsystems.Blueprints
{
    /// <summary> The next blueprint cell to build, shown as a white box </summary>
    public class Cursor
    {
        public Vector3i Position { get; set; }

        /// <summary> The cursor is on the blueprint's first cell (the "tap me" arrow is drawn over it) </summary>
        public bool IsFirst { get; set; }

        public bool Visible { get; set; } = true;
    }
}
