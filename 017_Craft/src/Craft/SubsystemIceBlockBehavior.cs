/*
 * When a handled block is removed with a cell update, outside creative mode, the Nether and silk
 * touch, its cell is replaced with block value 8.
 */
namespace Craft
{
    public class SubsystemIceBlockBehavior : SubsystemBlockBehavior
    {
        public override int[] HandledBlocks => new[] { 79, 607 };

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            if (!updateCell) return;

            // A null miner counts as silk touch off, so the replacement still happens.
            var silkEnabled = componentMiner?.ComponentCreature.ComponentEffects.SilkTouchEnabled ?? false;

            if (!GameManager.IsCreativeMode && !Project.IsNether && !silkEnabled)
            {
                var cellValue = Terrain.MakeBlockValue(8);
                SubsystemTerrain.ChangeCell(x, y, z, cellValue, true, null, true, false, true);
            }
        }
    }
}
