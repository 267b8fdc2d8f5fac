using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    public class StickyPistonBlock : PistonBlock
    {
        private int[] m_textCoords = new int[] {325, 327};

        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Sticky_Piston;
        /// <summary>
        /// The face the piston looks to takes the sticky front's slot; every other face the side's.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value)
        {
            return m_textCoords[face == GetFace(Terrain.ExtractData(value)) ? 1 : 0];
        }
    }
}
