/*
 * Red sandstone slope with three types mapped to the same sandstone tiles as the plain sandstone
 * slope; it differs by tinting every value with a fixed red-brown color.
 */
using Core.Graphics;
using Core;

namespace Craft
{
    class RedSandstoneSlopeBlock : SpecialSlopeBlock
    {
        public override WELDAZO.CraftLib.ItemId ItemId => WELDAZO.CraftLib.ItemId.SlopeRedSandstone;

        public override int TypeCount => 3;

        public RedSandstoneSlopeBlock() : base(WELDAZO.CraftLib.ItemId.Red_Sandstone, 0x7fffffff) { }

        public override void Initialize()
        {
            if (!XSettings.TestModeEnable)
            {
                TileMap.SetTileMap(Craft.TileMap.TileIds.SandStone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 0);
                TileMap.SetTileMap(Craft.TileMap.TileIds.ChiseledSandstone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 1);
                TileMap.SetTileMap(Craft.TileMap.TileIds.SmoothSandstone, WELDAZO.CraftLib.ItemId.SlopeSpecial, 2);
            }
            base.Initialize();
        }

        static Color m_redSandstoneColor = new Color(150, 52, 48);
        /// <summary>
        /// SlopeBlock passes this color to both terrain vertex generation and DrawBlock, whatever
        /// the value's type.
        /// </summary>
        public override Color GetColor(int value) => m_redSandstoneColor;
    }
}
