/*
 * Spruce generator that accepts only grass or dirt as ground, places a tree through the base
 * class, then calls FillGroundUnderTheTrunk with the same chunk, tree, offset and position.
 */
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree {
    public partial class NormalSpruceTreeGenerator : TreeGenerator {
        public NormalSpruceTreeGenerator(SubsystemTerrain subsystemTerrain) : base(subsystemTerrain, 1) {
            _trees = GetTrees();
            _isTreeRotatable = GetIsRotatable();

            // Any other ground block makes this predicate return false.
            IsGroundBlockAvailblePredicate = (blockId => {
                return blockId == ItemId.Grass_Block || blockId == ItemId.Dirt;
            });
        }

        protected override void PlaceTree(global::Craft.TerrainChunk chunk, Vector3i position, ItemId[,,] tree, int[] offset, byte decorId, EvolvedBlocks updated) {
            base.PlaceTree(chunk, position, tree, offset, decorId, updated);
            // Runs after the base placement, so both steps record into the same updated set.
            FillGroundUnderTheTrunk(chunk, tree, offset, position, updated);
        }
    }
}
