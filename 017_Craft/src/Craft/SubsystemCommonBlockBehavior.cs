/*
 * Handles interaction with, and support checks for, a fixed set of block contents. OnInteract
 * passes two of them to their own Use methods and returns false for the rest.
 * OnNeighborBlockChanged reads the cell and the one beneath it and destroys the cell when its
 * support is gone: one group needs non-zero contents below, one needs a collidable cube below, and
 * rotated blocks need a collidable cube on the cell they face away from.
 */
using System;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    public class SubsystemCommonBlockBehavior : SubsystemBlockBehavior
    {
        /// <summary>
        /// A new array is built on every read, and each value here also falls into one group of
        /// OnNeighborBlockChanged's switch.
        /// </summary>
        public override int[] HandledBlocks => new[] { 55, 70, 148, 147, 72, 94, 93, 149, 69, 131, 143, 77, FlowerPotBlockBlock.Index, 199, 255, CakeBlock.Index, 171 };

        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            var cellFace = raycastResult.CellFace;
            var value = SubsystemTerrain.Terrain.GetCellValue(cellFace.X, cellFace.Y, cellFace.Z);
            var contents = Terrain.ExtractContents(value);

            switch (contents)
            {
                case CakeBlock.Index:
                    // The cake gets the miner's player component, while the flower pot gets the
                    // miner itself.
                    return CakeBlock.Use(componentMiner.ComponentPlayer, cellFace.Point, SubsystemTerrain);
                case FlowerPotBlockBlock.Index:
                    return FlowerPotBlockBlock.Use(componentMiner, cellFace.Point, SubsystemTerrain);
                default:
                    return false;
            }
        }

        public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
        {
            // In minigame worlds, only positions recorded in the server's world changes repository
            // for the main player's dimension are checked, and other blocks are left alone.
            if (SubsystemGameInfo.WorldSettings.IsMinigameWorld && !Project.SSRemoteServer.MultiplayerManager.WorldChangesRepository.ContainsBlock(new Vector3i(x, y, z), Project.MainPlayer.PlayerData.DimensionType, out _))
                return;

            var value = SubsystemTerrain.Terrain.GetCellValue(x, y, z);

            var contents = Terrain.ExtractContents(value);
            var data = Terrain.ExtractData(value);

            var bottomValue = SubsystemTerrain.Terrain.GetCellValue(x, y - 1, z);
            var bottomBlueprint = (BlueprintState)Terrain.ExtractBlueprint(bottomValue);

            // A transparent blueprint state below ends the check for every group, including blocks
            // attached sideways.
            if (bottomBlueprint.IsTransparent())
                return;

            switch (contents)
            {
                case 55:
                case 70:
                case 72:
                case CakeBlock.Index:
                case 147:
                case 148:
                case 171:
                {
                    // Only zero contents below remove these, and any other contents count as
                    // support.
                    if (Terrain.ExtractContents(bottomValue) != 0)
                    {
                        return;
                    }

                    SubsystemTerrain.DestroyCell(x, y, z, 0, SubsystemGameInfo.WorldSettings.IsCreative, false, null, true, false, false);
                    break;
                }
                case 93:
                case 94:
                case FlowerPotBlockBlock.Index:
                case 149:
                {
                    var bottomBlock = BlocksManager.Blocks[Terrain.ExtractContents(bottomValue)];
                    // The block stays only on one that is both collidable for its value and a full
                    // cube.
                    if (bottomBlock.GetCollidable(bottomValue) && bottomBlock.IsCube()) return;

                    SubsystemTerrain.DestroyCell(x, y, z, 0, SubsystemGameInfo.WorldSettings.IsCreative, false, null, true, false, false);
                    break;
                }
                case 69:
                case 77:
                case 131:
                case 143:
                case 199:
                case 255:
                {
                    var block = BlocksManager.Blocks[contents];
                    var rotation = block.GetRotation(data);
                    // The rotation face becomes a unit offset, and subtracting it reads the cell
                    // behind: an offset of (1,0,0) at x 10 reads x 9.
                    var outVector = CellFace.FaceToPoint3(rotation);
                    var valueFacing = SubsystemTerrain.Terrain.GetCellValue(x-outVector.X, y-outVector.Y, z-outVector.Z);

                    // A transparent blueprint there keeps the block. Otherwise it needs a
                    // collidable cube in that cell.
                    if (!((BlueprintState)Terrain.ExtractBlueprint(valueFacing)).IsTransparent())
                    {
                        var valueFacingContents = Terrain.ExtractContents(valueFacing);
                        var valueFacingBlock = BlocksManager.Blocks[valueFacingContents];

                        if (!valueFacingBlock.GetCollidable(valueFacing) || !valueFacingBlock.IsCube())
                        {
                            SubsystemTerrain.DestroyCell(x, y, z, 0, SubsystemGameInfo.WorldSettings.IsCreative, false, null, true, false, false);
                        }
                    }

                    break;
                }
            }
        }
    }
}
