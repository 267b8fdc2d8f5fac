using System.Collections.Generic;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Helpers;
using XCraft.Craft.Scripting;

namespace XCraft.Craft.Game.GameLogic.Growing
{
    /// <summary>
    /// Bone meal on a block: crops and stems ripen 2 to 5 stages, cocoa one, a sapling may grow, a
    /// column of sugar canes grows, a flower or tall grass gives one more of itself, grass gets
    /// tall grass and flowers around. True when it took effect (the bone meal is used).
    /// </summary>
    public class BoneMealHelper
    {
        private readonly SubsystemTerrain _subsystemTerrain;

        private readonly SubsystemPickables _subsystemPickables;

        private readonly GrowingHelper _growingHelper;

        public BoneMealHelper(SubsystemTerrain subsystemTerrain, SubsystemPickables subsystemPickables, GrowingHelper growingHelper)
        {
            _subsystemTerrain = subsystemTerrain;
            _subsystemPickables = subsystemPickables;
            _growingHelper = growingHelper;
        }

        private int Cell(int x, int y, int z) => _subsystemTerrain.Terrain.GetCellValue(x, y, z);

        public bool ApplyToCarrotLikeBlock(CellFace cellFace) => Ripen(cellFace, RandomManager.Next(2, 6));

        public bool ApplyToPumpkinLikeBlock(CellFace cellFace) => Ripen(cellFace, RandomManager.Next(2, 6));

        public bool ApplyToCocoaBlock(CellFace cellFace) => Ripen(cellFace, 1);

        public bool ApplyToSaplingBlock(CellFace cellFace)
        {
            _growingHelper.GrowSapling(Cell(cellFace.X, cellFace.Y, cellFace.Z), cellFace.X, cellFace.Y, cellFace.Z, 0.45f);
            return true;
        }

        public bool ApplyToSugarCaneBlock(CellFace cellFace)
        {
            var replacements = new List<Replacement>();
            _growingHelper.GrowColumn(ItemId.Sugar_Canes, cellFace.X, cellFace.Y, cellFace.Z, 1f, replacements);
            return Apply(replacements);
        }

        public bool ApplyToTallGrassLikeBlock(CellFace cellFace) => DropOneMore(cellFace);

        public bool ApplyToFlowerBlock(CellFace cellFace) => DropOneMore(cellFace);

        /// <summary>
        /// On grass, tall grass (now and then a dandelion) springs up on the free grass around.
        /// </summary>
        public bool ApplyToGroundBlock(CellFace cellFace)
        {
            if (Terrain.ExtractContents(Cell(cellFace.X, cellFace.Y, cellFace.Z)) != (int)ItemId.Grass_Block || Terrain.ExtractContents(Cell(cellFace.X, cellFace.Y + 1, cellFace.Z)) != 0)
            {
                return false;
            }
            for (int i = 0; i < 16; i++)
            {
                int x = cellFace.X + RandomManager.Next(-3, 4), z = cellFace.Z + RandomManager.Next(-3, 4);
                if (Terrain.ExtractContents(Cell(x, cellFace.Y, z)) == (int)ItemId.Grass_Block && Terrain.ExtractContents(Cell(x, cellFace.Y + 1, z)) == 0)
                {
                    _subsystemTerrain.ChangeCell(x, cellFace.Y + 1, z, Terrain.MakeBlockValue(RandomManager.Next(8) == 0 ? (int)ItemId.Dandelion : (int)ItemId.Shrub));
                }
            }
            return true;
        }

        private bool Ripen(CellFace cellFace, int stages)
        {
            var replacements = new List<Replacement>();
            _growingHelper.Ripen(Cell(cellFace.X, cellFace.Y, cellFace.Z), cellFace.X, cellFace.Y, cellFace.Z, 1f, stages, replacements);
            return Apply(replacements);
        }

        private bool DropOneMore(CellFace cellFace)
        {
            int value = Cell(cellFace.X, cellFace.Y, cellFace.Z);
            _subsystemPickables.AddPickable(BlocksManager.Blocks[Terrain.ExtractContents(value)].ConvertBlockValueToItem(value), 1, new Vector3(cellFace.X + 0.5f, cellFace.Y + 0.5f, cellFace.Z + 0.5f));
            return true;
        }

        private bool Apply(List<Replacement> replacements)
        {
            foreach (Replacement replacement in replacements)
            {
                _subsystemTerrain.ChangeCell(replacement.Position.X, replacement.Position.Y, replacement.Position.Z, replacement.NewValue);
            }
            return replacements.Count > 0;
        }
    }
}
