using System.Collections.Generic;
using Craft;
using CoreEntity;
using TorvaLin.Craft.Game.GameLogic.Growing.Generators.Tree;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Growing.Generators.Tree;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Growing
{
    /// <summary>
    /// What the world's evolution does to plants and soil, a cell at a time: crops, stems, cocoa
    /// and nether wart ripen a stage, a ripe stem bears its fruit beside it, cactus and sugar canes
    /// grow up to three high, grass spreads over dirt in the light and dies under cover, leaves far
    /// from wood decay. The changes are queued as replacements; a sapling grows its tree at once.
    /// </summary>
    public class GrowingHelper
    {
        private const int MaxColumnHeight = 3;

        private readonly SubsystemTerrain _subsystemTerrain;

        public GrowingHelper(Project project)
        {
            _subsystemTerrain = project.SSTerrain;
        }

        private int Cell(int x, int y, int z) => _subsystemTerrain.Terrain.GetCellValue(x, y, z);

        public void GrowingCrops(int value, int x, int y, int z, List<Replacement> replacements)
        {
            var id = (ItemId)Terrain.ExtractContents(value);
            if (!(BlocksManager.Blocks[(int)id] is PlantBlock))
            {
                return;
            }
            if ((id == ItemId.Pumpkin_Stem || id == ItemId.Melon_Stem) && !Ripen(value, x, y, z, 0.25f, 1, replacements))
            {
                GrowFruit(id == ItemId.Pumpkin_Stem ? ItemId.Pumpkin : ItemId.Melon_block, x, y, z, replacements);
                return;
            }
            Ripen(value, x, y, z, 0.25f, 1, replacements);
        }

        public void GrowingCocoa(int value, int x, int y, int z, List<Replacement> replacements)
        {
            Ripen(value, x, y, z, 0.2f, 1, replacements);
        }

        public void GrowingNetherWart(int value, int x, int y, int z, List<Replacement> replacements)
        {
            Ripen(value, x, y, z, 0.1f, 1, replacements);
        }

        public void GrowingCactus(int x, int y, int z, List<Replacement> replacements)
        {
            GrowColumn(ItemId.Cactus, x, y, z, 0.1f, replacements);
        }

        public void GrowingSugarCanes(int x, int y, int z, List<Replacement> replacements)
        {
            GrowColumn(ItemId.Sugar_Canes, x, y, z, 0.1f, replacements);
        }

        /// <summary>
        /// Grass under a block that lets no light through turns to dirt.
        /// </summary>
        public void DegradeGrass(int value, int x, int y, int z, List<Replacement> replacements)
        {
            int above = Cell(x, y + 1, z);
            if (Terrain.ExtractContents(above) != 0 && !BlocksManager.Blocks[Terrain.ExtractContents(above)].IsTransparent)
            {
                replacements.Add(new Replacement(x, y, z, value, Terrain.MakeBlockValue((int)ItemId.Dirt)));
            }
        }

        /// <summary>
        /// Dirt in the light beside grass (a level up or down too) turns to grass.
        /// </summary>
        public void GrowingGrass(int value, int x, int y, int z, List<Replacement> replacements)
        {
            int above = Cell(x, y + 1, z);
            if ((Terrain.ExtractContents(above) != 0 && !BlocksManager.Blocks[Terrain.ExtractContents(above)].IsTransparent) || Terrain.ExtractLight(above) < 9 || RandomManager.NextFloat() >= 0.25f)
            {
                return;
            }
            for (int dx = -1; dx <= 1; dx++)
            {
                for (int dy = -1; dy <= 1; dy++)
                {
                    for (int dz = -1; dz <= 1; dz++)
                    {
                        if (Terrain.ExtractContents(Cell(x + dx, y + dy, z + dz)) == (int)ItemId.Grass_Block)
                        {
                            replacements.Add(new Replacement(x, y, z, value, Terrain.MakeBlockValue((int)ItemId.Grass_Block)));
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaves with no wood within 4 cells fall away.
        /// </summary>
        public void DecayLeaves(int value, int x, int y, int z, List<Replacement> replacements)
        {
            for (int dx = -4; dx <= 4; dx++)
            {
                for (int dy = -4; dy <= 4; dy++)
                {
                    for (int dz = -4; dz <= 4; dz++)
                    {
                        if (Terrain.ExtractContents(Cell(x + dx, y + dy, z + dz)) == (int)ItemId.Wood)
                        {
                            return;
                        }
                    }
                }
            }
            replacements.Add(new Replacement(x, y, z, value, 0));
        }

        /// <summary>
        /// With the chance given, the sapling grows into a tree of its kind; true when it did.
        /// </summary>
        public bool GrowSapling(int value, int x, int y, int z, float chance)
        {
            return RandomManager.NextFloat() < chance && CreateTreeGenerator(BlocksManager.Blocks[(int)ItemId.Sapling].GetType(Terrain.ExtractData(value))).GrowTree(x, y, z);
        }

        private TreeGenerator CreateTreeGenerator(int kind)
        {
            switch (kind)
            {
                case 1:
                    return new NormalSpruceTreeGenerator(_subsystemTerrain);
                case 2:
                    return new BirchTreeGenerator(_subsystemTerrain);
                case 3:
                    return RandomManager.Next(2) == 0 ? new JungleTreeGenerator(_subsystemTerrain) : new SmallJungleTreeGenerator(_subsystemTerrain);
                case 4:
                    return new SavannaTreeGenerator(_subsystemTerrain);
                case 5:
                    return new DarkOakTreeGenerator(_subsystemTerrain);
                default:
                    return new StandardTreeGenerator(_subsystemTerrain);
            }
        }

        /// <summary>
        /// With the chance given, the block goes up to stages more of its types (stages: the
        /// block's type), up to its last; false, and nothing queued, when it is at its last already.
        /// </summary>
        public bool Ripen(int value, int x, int y, int z, float chance, int stages, List<Replacement> replacements)
        {
            Block block = BlocksManager.Blocks[Terrain.ExtractContents(value)];
            int data = Terrain.ExtractData(value);
            int type = block.GetType(data);
            if (type >= block.TypeCount - 1)
            {
                return false;
            }
            if (RandomManager.NextFloat() < chance)
            {
                int newType = System.Math.Min(type + stages, block.TypeCount - 1);
                replacements.Add(new Replacement(x, y, z, value, Terrain.ReplaceData(value, data - block.SetType(type) + block.SetType(newType))));
            }
            return true;
        }

        /// <summary>
        /// The column of id whose cell is (x, y, z) grows one up, under three high, into air.
        /// </summary>
        public void GrowColumn(ItemId id, int x, int y, int z, float chance, List<Replacement> replacements)
        {
            while (Terrain.ExtractContents(Cell(x, y + 1, z)) == (int)id)
            {
                y++;
            }
            int height = 1;
            while (height < MaxColumnHeight && Terrain.ExtractContents(Cell(x, y - height, z)) == (int)id)
            {
                height++;
            }
            int above = Cell(x, y + 1, z);
            if (height < MaxColumnHeight && Terrain.ExtractContents(above) == 0 && RandomManager.NextFloat() < chance)
            {
                replacements.Add(new Replacement(x, y + 1, z, above, Terrain.MakeBlockValue((int)id)));
            }
        }

        /// <summary>
        /// A ripe stem with no fruit beside it bears one in a free cell beside it, on soil.
        /// </summary>
        private void GrowFruit(ItemId fruit, int x, int y, int z, List<Replacement> replacements)
        {
            Vector3i[] sides = { new Vector3i(1, 0, 0), new Vector3i(-1, 0, 0), new Vector3i(0, 0, 1), new Vector3i(0, 0, -1) };
            foreach (Vector3i side in sides)
            {
                if (Terrain.ExtractContents(Cell(x + side.X, y, z + side.Z)) == (int)fruit)
                {
                    return;
                }
            }
            Vector3i p = new Vector3i(x, y, z) + sides[RandomManager.Next(4)];
            var soil = (ItemId)Terrain.ExtractContents(Cell(p.X, p.Y - 1, p.Z));
            int cell = Cell(p.X, p.Y, p.Z);
            if (Terrain.ExtractContents(cell) == 0 && (soil == ItemId.Dirt || soil == ItemId.Grass_Block || soil == ItemId.Farmland) && RandomManager.NextFloat() < 0.25f)
            {
                replacements.Add(new Replacement(p.X, p.Y, p.Z, cell, Terrain.MakeBlockValue((int)fruit)));
            }
        }
    }
}
