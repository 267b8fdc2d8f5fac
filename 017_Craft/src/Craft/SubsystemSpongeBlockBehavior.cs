using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A dry sponge that is placed or touched by water soaks up the water around it (up to
    /// Radius cells away on each axis) and becomes wet.
    /// </summary>
    public class SubsystemSpongeBlockBehavior : SubsystemBlockBehavior
    {
        private const int Radius = 3;

        private const int WetType = 1;

        public override int[] HandledBlocks => new[] { (int)ItemId.Sponge };

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            TryDryWater(new Vector3i(x, y, z));
        }

        public void TryDryWater(Vector3i position)
        {
            int value = SubsystemTerrain.Terrain.GetCellValue(position);
            if (Terrain.ExtractContents(value) != (int)ItemId.Sponge || Terrain.ExtractData(value) == WetType)
            {
                return;
            }
            bool soaked = false;
            for (int x = position.X - Radius; x <= position.X + Radius; x++)
            {
                for (int y = position.Y - Radius; y <= position.Y + Radius; y++)
                {
                    for (int z = position.Z - Radius; z <= position.Z + Radius; z++)
                    {
                        if (SubsystemTerrain.Terrain.GetCellContents(x, y, z) == (int)ItemId.Flowing_Water)
                        {
                            SubsystemTerrain.ChangeCell(x, y, z, 0);
                            soaked = true;
                        }
                    }
                }
            }
            if (soaked)
            {
                SubsystemTerrain.ChangeCell(position, Terrain.ReplaceData(value, WetType));
            }
        }
    }
}
