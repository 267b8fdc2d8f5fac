/*
 * Previews a blueprint as a ghost "marker" in the world, then places it or buys an instant build.
 * StartPlacement stores the blueprint, puts MarkerPosition ahead of the player on top of the
 * terrain, and builds the marker. Building writes the rotated footprint as StateData 2 blocks and
 * records the change set in _markerBlocks. Every move or rotation first restores the recorded old
 * blocks, then rebuilds, and IsMarkerValid records whether every column was free. Place builds the
 * blueprint at the footprint origin, stores its bounds and teleports the player; Buy runs a build
 * action once the server purchase succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Voxels;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Controllers.Coins;
using XCraft.Craft.Controllers;

namespace XCraft.Craft.Game.Subsystems.Blueprints.Controllers
{
    public class BlueprintMarkerBuilder : BlueprintControllerBase
    {
        /// <summary>
        /// Static, so shared by all instances. BuildMarker sets it and CheckCanBuild reads it.
        /// </summary>
        internal static bool IsMarkerValid = true;

        /// <summary>
        /// Change set of the last BuildMarker. RestoreMarker iterates it, so RestoreMarker must
        /// follow a BuildMarker.
        /// </summary>
        private EvolvedBlocks _markerBlocks;
        private Blueprint.Rotation _markerRotation;
        /// <summary>
        /// Written inside GetPositions, so it reflects the rotation of the last BuildMarker; Place
        /// reads it.
        /// </summary>
        private Vector3i _markerShift;
        private Blueprint _placementBlueprint;

        public BlueprintMarkerBuilder(SubsystemBlueprints subsystemBlueprints) : base(subsystemBlueprints)
        {
        }

        public void StartPlacement(Blueprint blueprint)
        {
            _placementBlueprint = blueprint;
            var player = Player;
            var viewDir = Core.Matrix.CreateFromQuaternion(player.ComponentCreatureModel.EyeRotation).Forward;
            viewDir.Y = 0;
            // Pushes the marker ahead by 1 plus half the footprint diagonal. For example, a 6×8
            // footprint has a diagonal of 10, giving 1 + 5 = 6 blocks along the view when looking
            // level.
            var offset = viewDir * (1 + Core.MathUtils.Sqrt(blueprint.Size.X * blueprint.Size.X + blueprint.Size.Z * blueprint.Size.Z) / 2);
            var position = (player.Body.Position + offset).ToV3i();
            // The marker rests one cell above the top terrain block of that column.
            position.Y = SubsystemTerrain.Terrain.GetTopHeight(position.X, position.Z) + 1;

            // Reset before BuildMarker recomputes it for the new spot.
            IsMarkerValid = true;
            MarkerPosition = position;
            _markerRotation = Blueprint.Rotation.Degree0;
            BuildMarker();
        }

        public void Place()
        {
            // Marker minus shift is the footprint origin that GetPositions starts from.
            var position = MarkerPosition - _markerShift;
            var rotation = _markerRotation;
            var blueprint = _placementBlueprint;

            Vector3i anotherPos;
            // anotherPos is the rotated opposite corner. Taking the per-axis min and max of the
            // two corners gives axis-aligned bounds whatever the rotation.
            var borderShift = blueprint.Size - Vector3i.One;
            anotherPos = Blueprint.GetRotatedPosition(position, borderShift.X, borderShift.Y, borderShift.Z, rotation);

            blueprint.Build(position, rotation, false);
            var bp = new BlueprintInfo(
                blueprint.Name,
                new Vector3i(Math.Min(position.X, anotherPos.X), Math.Min(position.Y, anotherPos.Y),
                    Math.Min(position.Z, anotherPos.Z)),
                new Vector3i(Math.Max(position.X, anotherPos.X), Math.Max(position.Y, anotherPos.Y),
                    Math.Max(position.Z, anotherPos.Z)),
                blueprint.SharedInfo.BlocksCount, 0);
            SubsystemBlueprints.BlueprintStorage.AddBlueprint(bp);

            // Teleport targets the marker position, not the origin.
            Player.ComponentTeleportation.TriesTeleportToBlueprint(MarkerPosition, blueprint.Size);
        }

        public void EndPlacement()
        {
            RestoreMarker();
        }

        /// <summary>
        /// With verticalRaycast the marker is set one cell above the surface hit in that column;
        /// otherwise the position is used as given.
        /// </summary>
        private void PlaceMarkerToPosition(Vector3i position, bool verticalRaycast)
        {
            RestoreMarker();
            Vector3i pos;
            if (verticalRaycast)
            {
                BlueprintWorldHelper.VerticalRaycast(position, out var hitPos, out _, World);
                pos = new Vector3i(position.X, hitPos.Y + 1, position.Z);
            }
            else
            {
                pos = position;
            }

            MarkerPosition = pos;
            BuildMarker();
        }

        public void MoveMarker(Vector3i direction)
        {
            var markerPosition = GetPositionFromDirection(direction);
            if (!markerPosition.HasValue) return;
            PlaceMarkerToPosition(markerPosition.Value, true);
        }

        public void RotateMarker()
        {
            RestoreMarker();
            // Cycles Degree0 → 90 → 180 → 270 → Degree0, relying on Rotation's values being 0–3.
            _markerRotation = (Blueprint.Rotation) (((byte) _markerRotation + 1) % 4);
            BuildMarker();
        }

        /// <summary>
        /// Steps one cell at a time until it reaches a non-collidable cell standing on a collidable
        /// one. It returns without moving at local Y 128 − Size.Y going up, or below local Y 1
        /// going down. For example, with Size.Y 10, rising stops once local Y reaches 118.
        /// </summary>
        public void VerticalMove(int dir)
        {
            if (dir == 0) return;
            var ptr = new VoxelPtr(SubsystemTerrain, MarkerPosition);
            if (ptr.HasValue)
            {
                do
                {
                    if (dir > 0)
                    {
                        ptr.GoUp();
                        if (ptr.LocalY >= 128 - _placementBlueprint.Size.Y) return;
                    }
                    else
                    {
                        ptr.GoDown();
                        if (ptr.LocalY < 1) return;
                    }
                } while (
                    ptr.HasValue &&
                    (ptr.BlockData.Block.GetCollidable(SubsystemTerrain.Terrain.GetCellValue(ptr.WorldPos)) ||
                     !ptr.GetDown().BlockData.Block.GetCollidable(SubsystemTerrain.Terrain.GetCellValue(ptr.GetDown().WorldPos))));

                PlaceMarkerToPosition(ptr.WorldPos, false);
            }
        }

        public void Buy()
        {
            // Without a widget the purchase only finishes the build currently in progress.
            Buy(SubsystemBlueprints.BlueprintBuilder.FinishCurrent);
        }

        public void Buy(PlaceBlueprintWidget placeBlueprintWidget)
        {
            // With a widget, the purchase leaves the widget, places the marker's blueprint, and
            // then finishes it instantly.
            Buy(() =>
            {
                placeBlueprintWidget.Leave();
                Place();
                SubsystemBlueprints.BlueprintBuilder.FinishCurrent();
            });
        }
        
        private void Buy(Action buildAction)
        {
            // request to purchase blueprint
            RestApiClient.Instance.BuyInstantBuildBlueprint((statusCode, response) =>
            {
                FirebaseAnalyticsManager.Instance.GetEvent<CoinsSpentEvent>().SendEvent(PurchaseTypeEnum.Blueprint,
                    _placementBlueprint.Name, 50);
                CoinsController.SyncCoinsAmount(response);
                buildAction();
            }, (statusCode, errorModel) =>
            {
                if (statusCode == RestApiClient.Instance.HttpErrorCode)
                {
                    global::Craft.TopMessageWidget.Show(message:
                        LocalizationController.Instance().GetDescriptionUI(UIElement.NoInternetConnection),
                        time: 2f);
                }
                else if (statusCode == (long)HttpStatusCode.BadRequest
                         && errorModel.Errors?.FirstOrDefault()?.ErrorCode == TM.BalancerApi.Domain.Models.ErrorCode.NotEnoughCoins)
                {
                    global::Craft.TopMessageWidget.Show(message:
                        LocalizationController.Instance()
                            .GetDescriptionUI(UIElement.BuyProductNotEnoughCoins), time: 2f);
                }
            });
        }

        #region Marker Util

        /// <summary>
        /// Every footprint cell is written even after a check fails; once valid is false, CanBuild
        /// is no longer called. Each block is a copy of BaseBlocks[i] set to StateData 2 and
        /// rotated when needed. The old block is recorded with it so RestoreMarker can undo the
        /// change.
        /// </summary>
        private void BuildMarker()
        {
            var world = World;
            EvolvedBlocks updated = null;
            var valid = true;
            foreach (var (position, i) in GetPositions())
            {
                // CanBuild runs before the new ghost blocks reach the world, since the update is
                // applied only after the loop.
                if (valid) valid = CanBuild(position);

                var newBlock = _placementBlueprint.BaseBlocks[i];
                newBlock.StateData = 2;
                if (_markerRotation != Blueprint.Rotation.Degree0)
                    Blueprint.RotateBlock(ref newBlock, _markerRotation);
                var oldBlock = world.GetBlock(position);
                world.AddUpdatedBlock(ref updated, position, oldBlock, newBlock);
            }

            World.UpdateBlockWithRender(updated, false);
            _markerBlocks = updated;
            IsMarkerValid = valid;
        }

        /// <summary>
        /// Yields each footprint cell at MarkerPosition.Y with index x*Size.Z + z into BaseBlocks,
        /// so only one layer is written. It also sets _markerShift so that the marker is the
        /// footprint centre. For example, size X 5, Z 3 at Degree90: shift (1,0,-2) puts the origin
        /// at Marker + (-1,0,2), and the cells span X from M.X-1 to M.X+1 and Z from M.Z+2 to
        /// M.Z-2.
        /// </summary>
        private IEnumerable<(Vector3i position, int i)> GetPositions()
        {
            var size = _placementBlueprint.Size;
            int dx = size.X / 2;
            int dz = size.Z / 2;
            var rotation = _markerRotation;
            switch (rotation)
            {
                case Blueprint.Rotation.Degree90:
                    _markerShift = new Vector3i(dz, 0, -dx);
                    break;
                case Blueprint.Rotation.Degree180:
                    _markerShift = new Vector3i(-dx, 0, -dz);
                    break;
                case Blueprint.Rotation.Degree270:
                    _markerShift = new Vector3i(-dz, 0, dx);
                    break;
                default:
                    _markerShift = new Vector3i(dx, 0, dz);
                    break;
            }

            var position = MarkerPosition - _markerShift;
            for (var x = 0; x < size.X; x++)
            for (var z = 0; z < size.Z; z++)
            {
                switch (rotation)
                {
                    case Blueprint.Rotation.Degree90:
                        yield return (new Vector3i(position.X + z, position.Y, position.Z - x), x * size.Z + z);
                        break;
                    case Blueprint.Rotation.Degree180:
                        yield return (new Vector3i(position.X - x, position.Y, position.Z - z), x * size.Z + z);
                        break;
                    case Blueprint.Rotation.Degree270:
                        yield return (new Vector3i(position.X - z, position.Y, position.Z + x), x * size.Z + z);
                        break;
                    default:
                        yield return (new Vector3i(position.X + x, position.Y, position.Z + z), x * size.Z + z);
                        break;
                }
            }
        }

        private bool CanBuild(Vector3i position)
        {
            var world = Project.SSTerrain.World;
            var worldData = Project.SSGameInfo.WorldSettings.WorldData;
            // Cells held by the previous ghost, so those marker blocks don't count as obstacles.
            var markerPositions = _markerBlocks?.Blocks.SelectMany(p => p.Value.WorldPositions).ToHashSet();
            var playersPositions = global::Craft.GameManager.Project.SSPlayers.ComponentPlayers
                .SelectMany(player =>
                {
                    var playerPos = player.Body.Position.ToV3i();
                    // Each player blocks two cells, at the feet and one above.
                    return new[] {playerPos, playerPos + Vector3i.Up};
                })
                .ToHashSet();
            // Checks the whole column of Size.Y cells above the footprint cell. A cell fails if a
            // player is in it, if it holds a blueprint block outside the marker, or if it holds
            // snow, ice, flowing lava or flowing water.
            return Enumerable.Range(0, _placementBlueprint.Size.Y)
                .Select(y => new Vector3i(position.X, position.Y + y, position.Z))
                .All(p =>
                {
                    if (playersPositions.Contains(p)) return false;
                    var block = world.GetBlock(p);
                    if (block.IsBlueprint && markerPositions?.Contains(p) != true) return false;
                    switch (block.ItemId)
                    {
                        case ItemId.Snow:
                        case ItemId.Ice:
                        case ItemId.Flowing_Lava:
                        case ItemId.Flowing_Water:
                            return false;
                    }

                    return true;
                });
        }

        private void RestoreMarker()
        {
            // Swapping old and new blocks turns the recorded change set into its own undo;
            // re-applying it writes back the blocks that were there before.
            foreach (var updatedBlock in _markerBlocks.Blocks.Values)
            {
                var temp = updatedBlock.NewBlocks;
                updatedBlock.NewBlocks = updatedBlock.OldBlocks;
                updatedBlock.OldBlocks = temp;
            }
            World.UpdateBlockWithRender(_markerBlocks, false, false);
            _markerBlocks = null;
        }

        public bool CheckCanBuild()
        {
            // Shows the "cannot build here" message when invalid and still returns the flag.
            if (!IsMarkerValid)
                global::Craft.TopMessageWidget.Show(message:
                        LocalizationController.Instance().GetDescriptionUI(UIElement.CannotBuildHere),
                    time: 2f);
            return IsMarkerValid;
        }

        public Vector3i? GetPositionFromDirection(Vector3i direction)
        {
            // Vertical steps are applied directly, without any camera transform.
            if (direction.Y != 0) return MarkerPosition + direction;

            // Horizontal steps are rotated by the camera yaw alone, so "forward" follows the view.
            // The result is flattened, normalised and snapped to the grid, and Z is mirrored (forward is +Z here).
            var viewRotation = Player.View.ActiveCamera.ViewMatrix;
            var matrix = Core.Matrix.CreateFromYawPitchRoll(viewRotation.ToYawPitchRoll().X, 0, 0);
            var transformByCamera = Core.Vector3.TransformNormal(WELDAZO.TCraft.Helpers.Utils.ToV3(direction), matrix);
            transformByCamera.Y = 0;
            // Because of the rounding, a yaw near 45° can yield a diagonal step.
            direction = Core.Vector3.Normalize(transformByCamera).RoundToV3i();
            direction.Z *= -1;
            var newPos = MarkerPosition + direction;

            // Null when the target chunk is missing or not stable, so the marker stays put.
            return World.GetBlockDataPosition(newPos).Chunk?.IsStable == true ? newPos : null;
        }

        #endregion
    }
}
