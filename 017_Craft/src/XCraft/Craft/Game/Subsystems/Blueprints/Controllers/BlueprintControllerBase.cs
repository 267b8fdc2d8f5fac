/*
 * Shared base for the blueprint controllers. Every accessor reads or writes through the
 * SubsystemBlueprints passed to the constructor, so controllers built on the same subsystem share
 * one project, terrain, world, player, current blueprint and marker position. FindCursor looks up
 * each blueprint cell in the terrain and reads its blueprint state. It keeps only cells whose
 * state is nonzero and picks the first PreBuilt one among them.
 */
using System.Linq;
using CoreEntity;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace XCraft.Craft.Game.Subsystems.Blueprints.Controllers
{
    public abstract class BlueprintControllerBase
    {
        protected SubsystemBlueprints SubsystemBlueprints { get; private set; }
        protected SubsystemTerrain SubsystemTerrain => Project.SSTerrain;
        protected SubsystemGameInfo SubsystemGameInfo => Project.SSGameInfo;
        protected Project Project => SubsystemBlueprints.Project;
        protected World World => SubsystemTerrain.World;
        protected ComponentPlayer Player => Project.MainPlayer;

        protected BlueprintInfo CurrentBlueprint
        {
            get => SubsystemBlueprints.CurrentBlueprint;
            set => SubsystemBlueprints.CurrentBlueprint = value;
        }

        /// <summary>
        /// Writes land in the subsystem, so a marker moved by one controller is seen by all others.
        /// </summary>
        protected Vector3i MarkerPosition
        {
            get => SubsystemBlueprints.MarkerPosition;
            set => SubsystemBlueprints.MarkerPosition = value;
        }

        public BlueprintControllerBase(SubsystemBlueprints subsystemBlueprints)
        {
            SubsystemBlueprints = subsystemBlueprints;
        }

        /// <summary>
        /// Returns null when no cell is left to build (PreBuilt). The cursor is the first PreBuilt
        /// cell. IsFirst is true when that cell is also the first blueprint cell.
        /// </summary>
        protected Cursor FindCursor(BlueprintInfo info)
        {
            var terrain = SubsystemTerrain.Terrain;
            var posAndStates = BlueprintWorldHelper.GetBlockPositions(info)
                .Select(p => (
                    position: p,
                    state: (BlueprintState) global::Craft.Terrain.ExtractBlueprint(terrain.GetCellValue(p))))
                .Where(p => p.state != 0).ToArray();
            if (posAndStates.Any(p => p.state == BlueprintState.PreBuilt))
            {
                var firstPosition = posAndStates.First(p => p.state == BlueprintState.PreBuilt).position;
                return new Cursor
                {
                    Position = firstPosition, IsFirst = firstPosition == posAndStates.First().position,
                };
            }
            return null;
        }
    }
}
