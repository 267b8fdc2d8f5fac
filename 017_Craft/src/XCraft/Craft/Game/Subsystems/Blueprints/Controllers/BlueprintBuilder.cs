using Craft;
using WELDAZO.TCraft;

namespace XCraft.Craft.Game.Subsystems.Blueprints.Controllers
{
    public class BlueprintBuilder : BlueprintControllerBase
    {
        public BlueprintBuilder(SubsystemBlueprints subsystemBlueprints) : base(subsystemBlueprints)
        {
        }

        /// <summary>
        /// Builds the rest of the current blueprint at once (after it was bought): every marked
        /// cell turns Built (so block behaviours treat them as placed), then plain, and the
        /// blueprint is dropped from the storage.
        /// </summary>
        public void FinishCurrent()
        {
            var info = CurrentBlueprint;
            if (info == null) return;
            foreach (var state in new[] {BlueprintState.Built, BlueprintState.None})
            {
                var world = World;
                EvolvedBlocks updated = null;
                foreach (var position in BlueprintWorldHelper.GetBlockPositions(info))
                {
                    var block = world.GetBlock(position);
                    if (block.StateData == (byte) BlueprintState.None) continue;
                    var newBlock = block;
                    newBlock.StateData = (byte) state;
                    world.AddUpdatedBlock(ref updated, position, block, newBlock);
                }
                World.UpdateBlockWithRender(updated, true, false);
            }
            SubsystemBlueprints.BlueprintStorage.Remove(info);
        }
    }
}
