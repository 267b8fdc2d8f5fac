using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Helpers;

namespace Craft
{
    public class StickyPistonBlock : PistonBlock
    {
        private int[] m_textCoords = new int[] {325, 327};

        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Sticky_Piston;
        /// <summary>
        /// Picks one of the two slots at random on each call, so a face's texture can differ
        /// between calls.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value)
        {
            return m_textCoords[RandomManager.Next(0, 2)];
        }
    }
}
