using System.Collections.Generic;
using System.Globalization;
using Craft;
using TemplatesDatabase;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;

namespace XCraft.Craft.Game.Subsystems.Blueprints.Controllers
{
    /// <summary>
    /// The blueprints placed in the world with their cursors (null until BlueprintDrawer finds
    /// one).
    /// </summary>
    public class BlueprintStorage : BlueprintControllerBase
    {
        public Dictionary<BlueprintInfo, Cursor> Blueprints { get; } = new Dictionary<BlueprintInfo, Cursor>();

        public BlueprintStorage(SubsystemBlueprints subsystemBlueprints) : base(subsystemBlueprints)
        {
        }

        /// <summary> A newly placed blueprint becomes the current one </summary>
        public void AddBlueprint(BlueprintInfo info)
        {
            Blueprints[info] = null;
            CurrentBlueprint = info;
        }

        /// <summary>
        /// Drops the current blueprint: its unbuilt cells become air, its built cells stay as plain
        /// blocks.
        /// </summary>
        public void RemoveCurrent()
        {
            var info = CurrentBlueprint;
            if (info == null) return;
            var world = World;
            EvolvedBlocks updated = null;
            foreach (var position in BlueprintWorldHelper.GetBlockPositions(info))
            {
                var block = world.GetBlock(position);
                if (block.StateData == (byte) BlueprintState.None) continue;
                var newBlock = block.StateData == (byte) BlueprintState.Built ? block : BlockDatas.AirBlock;
                newBlock.StateData = (byte) BlueprintState.None;
                world.AddUpdatedBlock(ref updated, position, block, newBlock);
            }
            World.UpdateBlockWithRender(updated, true, false);
            Remove(info);
        }

        /// <summary> Forgets the blueprint (its cells are left as they are) </summary>
        public void Remove(BlueprintInfo info)
        {
            Blueprints.Remove(info);
            if (CurrentBlueprint == info) CurrentBlueprint = null;
        }

        public void Load(ValuesDictionary valuesDictionary)
        {
            if (valuesDictionary == null) return;
            foreach (var value in valuesDictionary.Values)
                Blueprints[new BlueprintInfo((ValuesDictionary) value)] = null;
        }

        public ValuesDictionary Save()
        {
            var valuesDictionary = new ValuesDictionary();
            var i = 0;
            foreach (var info in Blueprints.Keys)
                valuesDictionary.SetValue((i++).ToString(CultureInfo.InvariantCulture), info.ToValuesDictionary());
            return valuesDictionary;
        }
    }
}
