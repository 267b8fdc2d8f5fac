/*
 * Handles world events for the block contents in HandledBlocks: it removes plants whose supporting
 * cell no longer suits them, advances growth and decay, reverts stems when their fruit is broken,
 * and handles right-click placement of cocoa and sugar canes and the use of bone meal.
 * OnNeighborBlockChanged and OnBlockRemoved react to terrain edits. Evolve hands each growth case
 * to a GrowingHelper, which adds changes to the caller's Replacement list. OnUse casts a terrain
 * ray and then places a block or calls ApplyBoneMeal, which passes the hit cell to a
 * BoneMealHelper. Load builds both helpers, so it must run before any other member.
 */
using System;
using System.Collections.Generic;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Headers;
using XCraft.Craft.Extensions;
using XCraft.Craft.Game.GameLogic.Growing;
using XCraft.Craft.Items;
using XCraft.Craft.Scripting;

namespace Craft
{
    public class SubsystemPlantBlockBehavior : SubsystemBlockBehavior
    {
        private SubsystemPickables _subsystemPickables;
        private SubsystemWeather _subsystemWeather;
        /// <summary>
        /// Built in Load from Project and used by Evolve for every growth and decay rule; the same
        /// instance is passed to the bone meal helper.
        /// </summary>
        private GrowingHelper _growingHelper;
        /// <summary>
        /// Depends on the pickables subsystem and the growing helper, so Load creates it last.
        /// </summary>
        private BoneMealHelper _boneMealHelper;

        public override int[] HandledBlocks
        {
            get
            {
                // A new 20-element array is built on every read, so a caller that changes the
                // result does not affect later reads.
                return new int[20]
                {
                    59,
                    105,
                    104,
                    141,
                    142,
                    244,
                    86,
                    103,
                    351,
                    127,
                    39,
                    40,
                    38,
                    175,
                    31,
                    37,
                    32,
                    6,
                    83,
                    115
                };
            }
        }

        public override void OnNeighborBlockChanged(
            int x,
            int y,
            int z,
            int neighborX,
            int neighborY,
            int neighborZ)
        {
            // In minigame worlds only cells recorded in the world-changes repository for the main
            // player's dimension are checked; any other plant there is never destroyed by this
            // method.
            if (SubsystemGameInfo.WorldSettings.IsMinigameWorld && !Project.SSRemoteServer.MultiplayerManager.WorldChangesRepository.ContainsBlock(new WELDAZO.CraftLib.Vector3i(x, y, z), Project.MainPlayer.PlayerData.DimensionType, out MinigameBlock _))
                return;
            int cellValue = SubsystemTerrain.Terrain.GetCellValue(x, y - 1, z);
            BlueprintState blueprintState = (BlueprintState)Terrain.ExtractBlueprint(cellValue);
            // When the cell below has a transparent blueprint state, the plant is kept whatever
            // that cell holds.
            if (blueprintState.IsTransparent())
                return;
            int plantCellValue = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
            int plantContents = Terrain.ExtractContents(plantCellValue);
            int groundContents = Terrain.ExtractContents(cellValue);
            // Each case lists the ground contents a plant may stand on and destroys the plant
            // otherwise; for example contents 32 over ground 12 stays, while over ground 2 it is
            // destroyed. Contents 86 and 103 are never removed here, and any handled value without
            // its own case survives only over ground 60.
            switch (plantContents)
            {
                case 6:
                case 31:
                case 37:
                case 38:
                case 175:
                    if (groundContents == 2 || groundContents == 3)
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z, 0, true);
                    return;
                case 32:
                    if (groundContents == 12 || groundContents == 172 || groundContents == 159 || groundContents == 3)
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z, 0, true);
                    return;
                case 39:
                case 40:
                    // Mushrooms use MushroomBlock.CanMushroomStayHere, given the cell's block-data
                    // position, the terrain and the weather subsystem, in place of a fixed ground
                    // list.
                    if (MushroomBlock.CanMushroomStayHere(SubsystemTerrain.World.GetBlockDataPosition(new WELDAZO.CraftLib.Vector3i(x, y, z)), SubsystemTerrain.Terrain, _subsystemWeather))
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z, 0, true);
                    return;
                // Because ground 83 is accepted for contents 83, a column of these blocks can
                // stand on itself; PlaceSugarCanes places this same value.
                case 83:
                    if (groundContents == 2 || groundContents == 3 || groundContents == 12 || groundContents == 83)
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z);
                    return;
                case 86:
                    return;
                case 103:
                    return;
                case 115:
                    if (groundContents == 88)
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z);
                    return;
                case 127:
                    Block block = BlocksManager.Blocks[plantContents];
                    // The rotation stored in the block's data picks the cell this block hangs
                    // from, so only a change at that neighbour can remove it.
                    int rotation = block.GetRotation(Terrain.ExtractData(plantCellValue));
                    WELDAZO.CraftLib.Vector3i vectorFromDirection = GetVectorFromDirection(rotation);
                    // Trace: rotation 1 gives vector (1,0,0), so only a change at x-1 destroys it;
                    // rotation 0 gives (0,0,1), so only z-1 counts. The ground check above still
                    // runs first.
                    if (neighborX != x - vectorFromDirection.X || neighborY != y - vectorFromDirection.Y || neighborZ != z - vectorFromDirection.Z)
                        return;
                    SubsystemTerrain.DestroyCell(x, y, z, 0, false, false, null, true);
                    return;
                default:
                    if (groundContents != 60)
                    {
                        SubsystemTerrain.DestroyCell(x, y, z);
                        return;
                    }
                    break;
            }
        }

        public void Evolve(
            int value,
            int x,
            int y,
            int z,
            List<Replacement> replacements)
        {
            // Only layers 1 to 126 evolve; cells at y 0 or at y 127 and above are skipped.
            if (y <= 0 || y >= 127)
                return;

            var id = (ItemId)(short)Terrain.ExtractContents(value);
            // In the Nether only contents 115 grows; every other value is ignored there.
            if (Project.IsNether)
            {
                if (Terrain.ExtractContents(value) == 115)
                    _growingHelper.GrowingNetherWart(value, x, y, z, replacements);
            }
            else
            {
                switch (id)
                {
                    case ItemId.Grass_Block:
                        _growingHelper.DegradeGrass(value, x, y, z, replacements);
                        break;
                    case ItemId.Dirt:
                        _growingHelper.GrowingGrass(value, x, y, z, replacements);
                        break;
                    case ItemId.Leaves:
                        // Leaves whose state flag from LeavesBlock.GetState is set are never
                        // decayed.
                        if (LeavesBlock.GetState(Terrain.ExtractData(value)))
                            break;
                        _growingHelper.DecayLeaves(value, x, y, z, replacements);
                        break;
                    case ItemId.Cactus:
                        _growingHelper.GrowingCactus(x, y, z, replacements);
                        break;
                    case ItemId.Sugar_Canes:
                        _growingHelper.GrowingSugarCanes(x, y, z, replacements);
                        break;
                    case ItemId.Cocoa:
                        _growingHelper.GrowingCocoa(value, x, y, z, replacements);
                        break;
                    case ItemId.Crops:
                    // Pumpkin shares the crop growth path with the stems and root crops.
                    case ItemId.Pumpkin:
                    case ItemId.Pumpkin_Stem:
                    case ItemId.Melon_Stem:
                    case ItemId.Carrot_Block:
                    case ItemId.Potato_Block:
                    case ItemId.Beetroot_Block:
                        _growingHelper.GrowingCrops(value, x, y, z, replacements);
                        break;
                    case ItemId.Sapling:
                        // Saplings grow at once through GrowSapling with a 0.3 argument and never
                        // add to the replacements list.
                        _growingHelper.GrowSapling(value, x, y, z, 0.3f);
                        break;
                }
            }
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            // The pickables subsystem must be found before the bone meal helper below is built
            // from it.
            _subsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);
            _subsystemWeather = Project.FindSubsystem<SubsystemWeather>(true);
            _growingHelper = new GrowingHelper(Project);
            _boneMealHelper = new BoneMealHelper(SubsystemTerrain, _subsystemPickables, _growingHelper);
        }

        public override void OnBlockRemoved(
            int value,
            int newValue,
            int x,
            int y,
            int z,
            ComponentMiner componentMiner,
            bool updateCell)
        {
            switch ((ItemId)(short)Terrain.ExtractContents(value))
            {
                case ItemId.Pumpkin:
                case ItemId.Melon_block:
                    // A broken pumpkin looks for a pumpkin stem and a broken melon looks for a
                    // melon stem.
                    ItemId itemId = (ItemId)(short)Terrain.ExtractContents(value) == ItemId.Pumpkin ? ItemId.Pumpkin_Stem : ItemId.Melon_Stem;
                    // Each tuple holds a neighbour's position in Item1 and its cell value in
                    // Item2.
                    var cellValueAround = SubsystemTerrain.Terrain.GetCellValueAround(x, y, z);
                    for (int i = 0; i < cellValueAround.Length; i++)
                    {
                        var id = (ItemId)(short)Terrain.ExtractContents(cellValueAround[i].Item2);
                        Block block = BlocksManager.Blocks[(short)id];
                        int type = block.GetType(Terrain.ExtractData(cellValueAround[i].Item2));
                        // Only stems whose data type is 8 are considered.
                        if (id == itemId && type == 8)
                        {
                            Direction directionToBlock = Terrain.GetDirectionToBlock(new WELDAZO.CraftLib.Vector3i(x, y, z), cellValueAround[i].Item1);
                            // The stored rotation minus one is read as a Direction. Rotation 0
                            // gives -1, which the byte cast turns into 255; that and any other
                            // value above 3 falls back to West.
                            Direction direction = (Direction)((byte)(block.GetRotation(Terrain.ExtractData(cellValueAround[i].Item2)) - 1));
                            if ((int)direction > 3 || (int)direction < 0)
                                direction = Direction.West;

                            // The stem counts as attached when it points back toward the removed
                            // block, that is, opposite to the direction from the removed block to
                            // the stem.
                            if (direction == directionToBlock.Anti())
                            {
                                // The stem is rewritten with data type 6, and the loop stops after
                                // the first match, so at most one stem is reverted.
                                int stemValue = Terrain.MakeBlockValue((int)itemId, 0, block.SetType(6));
                                SubsystemTerrain.ChangeCell(cellValueAround[i].Item1.X, cellValueAround[i].Item1.Y, cellValueAround[i].Item1.Z, stemValue);
                                break;
                            }
                        }
                    }

                    break;
            }
        }

        public override bool OnUse(
            Core.Vector3 start,
            Core.Vector3 direction,
            ComponentMiner componentMiner)
        {
            // Spectators never trigger placement or bone meal; returning false tells the caller
            // nothing was handled.
            if (SubsystemGameInfo.WorldSettings.IsSpectator)
                return false;
            var activeItemInHand = componentMiner.ActiveItemInHand;
            if (activeItemInHand == null)
                return false;
            switch (activeItemInHand.ItemId)
            {
                case ItemId.Cocoa:
                    return PlaceCocoa(start, direction, componentMiner);
                case ItemId.Dye:
                    int decorId = activeItemInHand.DecorId;
                    // Only a dye with DecorId 15 works as bone meal; other dyes return false.
                    return decorId == 15 && TryUseBoneMeal(start, direction, componentMiner);
                case ItemId.Sugar_Canes:
                    return PlaceSugarCanes(start, direction, componentMiner);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Acts on the cell that was hit, not the cell in front of its face. Contents outside the
        /// listed cases leave applied false. No item is used up here; TryUseBoneMeal does that only
        /// on success.
        /// </summary>
        public bool ApplyBoneMeal(CellFace cellFace)
        {
            if (SubsystemGameInfo.WorldSettings.IsSpectator)
                return false;
            int cellValueFast = SubsystemTerrain.Terrain.GetCellValueFast(cellFace.X, cellFace.Y, cellFace.Z);
            int contents = Terrain.ExtractContents(cellValueFast);
            bool applied = false;
            var itemId = (ItemId)(short)contents;
            switch (itemId)
            {
                case ItemId.Pumpkin_Stem:
                case ItemId.Melon_Stem:
                    applied = _boneMealHelper.ApplyToPumpkinLikeBlock(cellFace);
                    break;
                case ItemId.Crops:
                case ItemId.Carrot_Block:
                case ItemId.Potato_Block:
                case ItemId.Beetroot_Block:
                    applied = _boneMealHelper.ApplyToCarrotLikeBlock(cellFace);
                    break;
                case ItemId.Shrub:
                case ItemId.Sunflower:
                    applied = _boneMealHelper.ApplyToTallGrassLikeBlock(cellFace);
                    break;
                case ItemId.Cocoa:
                    applied = _boneMealHelper.ApplyToCocoaBlock(cellFace);
                    break;
                case ItemId.Sapling:
                    applied = _boneMealHelper.ApplyToSaplingBlock(cellFace);
                    break;
                case ItemId.Sugar_Canes:
                    applied = _boneMealHelper.ApplyToSugarCaneBlock(cellFace);
                    break;
                case ItemId.Dandelion:
                case ItemId.Flower:
                    applied = _boneMealHelper.ApplyToFlowerBlock(cellFace);
                    break;
                case ItemId.Grass_Block:
                case ItemId.Dirt:
                    applied = _boneMealHelper.ApplyToGroundBlock(cellFace);
                    break;
            }
            return applied;
        }

        private bool PlaceSugarCanes(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            TerrainRaycastResult? raycastResult = componentMiner.PickTerrainForInteraction(start, direction);
            if (raycastResult.HasValue)
            {
                CellFace cellFace = raycastResult.Value.CellFace;
                Vector3i faceDirection = CellFace.FaceToPoint3(cellFace.Face);
                // The canes go into the empty cell next to the hit face, not into the hit cell.
                Vector3i targetCell = cellFace.Point + faceDirection;
                if (!SubsystemTerrain.Terrain.IsCellValid(targetCell.X, targetCell.Y, targetCell.Z))
                    return false;
                int targetValue = SubsystemTerrain.Terrain.GetCellValueFast(targetCell.X, targetCell.Y, targetCell.Z);
                var targetItemId = (ItemId)(short)Terrain.ExtractContents(targetValue);
                // Placement fails unless the target cell has contents 0.
                if (targetItemId != 0)
                    return false;
                Vector3i hostOfBlockBelow = targetCell;
                --hostOfBlockBelow.Y;

                if (!SubsystemTerrain.Terrain.IsCellValid(hostOfBlockBelow.X, hostOfBlockBelow.Y, hostOfBlockBelow.Z))
                    return false;

                // The flag named hasFlowingWaterAround is set when any neighbour of the cell below
                // the target has contents 8.
                Tuple<Vector3i, int>[] cellValueAround = SubsystemTerrain.Terrain.GetCellValueAround(hostOfBlockBelow.X, hostOfBlockBelow.Y, hostOfBlockBelow.Z);
                bool hasFlowingWaterAround = false;
                for (int index = 0; index < cellValueAround.Length; ++index)
                {
                    if (Terrain.ExtractContents(cellValueAround[index].Item2) == 8)
                    {
                        hasFlowingWaterAround = true;
                        break;
                    }
                }
                int groundValue = SubsystemTerrain.Terrain.GetCellValueFast(hostOfBlockBelow.X, hostOfBlockBelow.Y, hostOfBlockBelow.Z);
                var groundItemId = (ItemId)(short)Terrain.ExtractContents(groundValue);
                // Grass, dirt and sand accept canes only when that flag is set; a cane below needs
                // no such neighbour, which lets a column be extended.
                if ((groundItemId == ItemId.Grass_Block || groundItemId == ItemId.Dirt || groundItemId == ItemId.Sand) && hasFlowingWaterAround)
                {
                    PlaceSugarCanes(componentMiner, targetCell);
                    return true;
                }

                if (groundItemId == ItemId.Sugar_Canes)
                {
                    PlaceSugarCanes(componentMiner, targetCell);
                    return true;
                }
            }
            return false;
        }

        private void PlaceSugarCanes(ComponentMiner componentMiner, Vector3i targetCell)
        {
            // Writes contents 83 with data 0, then uses one of the held item; this order runs only
            // after every check has passed.
            this.SubsystemTerrain.ChangeCell(targetCell.X, targetCell.Y, targetCell.Z, Terrain.MakeBlockValue(83, 0, 0));
            componentMiner.Inventory.UseActiveItem();
        }

        private bool PlaceCocoa(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            TerrainRaycastResult? raycastResult = componentMiner.PickTerrainForInteraction(start, direction);
            if (raycastResult.HasValue)
            {
                CellFace cellFace = raycastResult.Value.CellFace;
                Vector3i faceDirection = CellFace.FaceToPoint3(cellFace.Face);
                int cellValueFast = SubsystemTerrain.Terrain.GetCellValueFast(cellFace.X, cellFace.Y, cellFace.Z);
                int contents = Terrain.ExtractContents(cellValueFast);
                Block block = BlocksManager.Blocks[contents];
                Block cocoaBlock = BlocksManager.Blocks[127];
                int type = block.GetType(Terrain.ExtractData(cellValueFast));
                // Cocoa needs a hit cell with contents 17 and data type 3, struck on a side face;
                // top and bottom faces (non-zero Y) are refused.
                if ((ushort)contents == 17 && faceDirection.Y == 0 && type == 3)
                {
                    // The new block goes into the cell in front of the face. Its data comes from
                    // the cocoa block's GetRotation applied to the face's GetDirection code, which
                    // case 127 above later reads back to find the supporting cell.
                    SubsystemTerrain.ChangeCell(cellFace.X + faceDirection.X, cellFace.Y + faceDirection.Y, cellFace.Z + faceDirection.Z, Terrain.MakeBlockValue(127, 0, cocoaBlock.GetRotation(GetDirection(faceDirection))));
                    componentMiner.Inventory.UseActiveItem();
                    return true;
                }
            }
            return false;
        }

        private bool TryUseBoneMeal(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            TerrainRaycastResult? raycastResult = componentMiner.PickTerrainForInteraction(start, direction);
            if (raycastResult.HasValue)
            {
                CellFace cellFace = raycastResult.Value.CellFace;
                bool applied = ApplyBoneMeal(cellFace);
                if (applied)
                    componentMiner.Inventory.UseActiveItem();
                return applied;
            }
            return false;
        }

        private int GetDirection(WELDAZO.CraftLib.Vector3i vector)
        {
            // Maps a horizontal unit vector to a code: X=+1 gives 1, X=-1 gives 3, Z=+1 gives 0,
            // Z=-1 gives 2, and a zero vector gives 0.
            if (vector.X != 0)
                return vector.X * -1 + 2;
            return vector.Z != 0 ? vector.Z * -1 + 1 : 0;
        }

        private WELDAZO.CraftLib.Vector3i GetVectorFromDirection(int direction)
        {
            // Reverses GetDirection: odd codes become X vectors (1 to +1, 3 to -1) and even codes
            // become Z vectors (0 to +1, 2 to -1), so each of the four horizontal unit vectors
            // round-trips unchanged.
            return (direction & 1) != 0 ? new WELDAZO.CraftLib.Vector3i(direction * -1 + 2, 0, 0) : new WELDAZO.CraftLib.Vector3i(0, 0, direction * -1 + 1);
        }
    }
}
