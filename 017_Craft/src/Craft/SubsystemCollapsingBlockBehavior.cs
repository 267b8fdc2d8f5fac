/*
 * Makes gravity blocks fall. A neighbour change checks whether the block has support; if not, the
 * whole run of collapsible blocks above it is lifted into separate moving-block sets headed down.
 * While a set falls, Moving decides what happens to the cell it enters: concrete powder hardens
 * near flowing water, cobwebs slow the fall, anvils can be damaged, snow layers merge, the block
 * can stop, drop as an item, or break the cell. When a set stops, its blocks are written back into
 * the terrain. All of this runs only after Load has subscribed the handlers, and only for sets
 * with the id "CollapsingBlock".
 */
using WELDAZO.TCraft.Blocks;

namespace Craft;

using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using TemplatesDatabase;
using Core;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft.Headers;
using WELDAZO.TCraft.Helpers;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;

public class SubsystemCollapsingBlockBehavior : SubsystemBlockBehavior
{
    /// <summary>
    /// Also read by IsCollapsibleBlock, so adding an id here makes it fall and also lets it join a
    /// falling column.
    /// </summary>
    private static int[] m_handledBlocks = new int[]
    {
        // Cannot use ConcretePowder.PowderId1, will cause NPE
        (int)ItemId.Sand, (int)ItemId.Gravel, 237,
        (int)ItemId.Anvil, 46, 78, 222, 601,
    };

    private SubsystemSoundMaterials m_subsystemSoundMaterials;
    private SubsystemMovingBlocks m_subsystemMovingBlocks;
    private SubsystemPickables _ssPickables;

    public override int[] HandledBlocks => m_handledBlocks;
    #region Overrides
    public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
    {
        // Collapse is suppressed while blueprints are being placed, so half-built structures do
        // not fall apart.
        if (GameManager.IsBlueprintPlacementMode)
        {
            return;
        }

        TryCollapseColumn(new Vector3i(x, y, z));
    }
    #endregion
    public override void Load(ValuesDictionary valuesDictionary)
    {
        base.Load(valuesDictionary);
        m_subsystemSoundMaterials = Project.FindSubsystem<SubsystemSoundMaterials>(true);
        m_subsystemMovingBlocks = Project.FindSubsystem<SubsystemMovingBlocks>(true);
        _ssPickables = Project.FindSubsystem<SubsystemPickables>(true);
        // Without these subscriptions, falling sets would never interact with terrain and would
        // never be written back.
        m_subsystemMovingBlocks.Stopped += MovingBlocksStopped;
        m_subsystemMovingBlocks.Moving += Moving;
    }
    private void Moving(IMovingBlockSet movingBlockSet)
    {
        if (movingBlockSet.Id == "CollapsingBlock")
        {
            // The cell being entered is one below the set's position, rounded up on each axis. For
            // example, position (3.0, 10.4, 7.0) gives cell (3, 10, 7).
            var currentPosition = new Vector3i((int)MathUtils.Ceiling(movingBlockSet.Position.X), (int)MathUtils.Ceiling(movingBlockSet.Position.Y - 1f), (int)MathUtils.Ceiling(movingBlockSet.Position.Z));
            int value = SubsystemTerrain.Terrain.GetCellValue(currentPosition.X, currentPosition.Y, currentPosition.Z);
            BlockData fallingBlock = BlockData.ToTCraft(movingBlockSet.Blocks[0].Value);
            BlockData currentBlock = BlockData.ToTCraft(value);
            Moving(movingBlockSet, currentPosition, fallingBlock, currentBlock);
        }
    }
    private void MovingBlocksStopped(IMovingBlockSet movingBlockSet)
    {
        if (movingBlockSet.Id == "CollapsingBlock")
        {
            // The set is removed before its blocks are written, so the terrain change does not
            // meet the moving set still in place.
            m_subsystemMovingBlocks.RemoveMovingBlockSet(movingBlockSet);
            // Rounding picks the nearest cell. Each block then lands at that cell plus its own
            // offset.
            Vector3i point = Terrain.ToCell(MathUtils.Round(movingBlockSet.Position.X), MathUtils.Round(movingBlockSet.Position.Y), MathUtils.Round(movingBlockSet.Position.Z));
            foreach (MovingBlock movingBlock in movingBlockSet.Blocks)
            {
                Vector3i cellVec = point + movingBlock.Offset;
                SubsystemTerrain.ChangeCell(cellVec, movingBlock.Value, true, null, true, false);
            }

            if (movingBlockSet.Blocks.Count > 0)
            {
                m_subsystemSoundMaterials.PlaySoundByType(movingBlockSet.Blocks[0].Value, movingBlockSet.Position, 1f, Block.MaterialSoundType.Destroy, string.Empty);
            }
        }
    }
    private void TryCollapseColumn(Vector3i p)
    {
        // At y 0 or below there is no cell underneath to check.
        if (p.Y <= 0)
        {
            return;
        }

        // `fallingCellValue` is the block at p itself, i.e. the one that would fall.
        // `underCellValue` is the cell below it.
        int fallingCellValue = SubsystemTerrain.Terrain.GetCellValue(p.X, p.Y, p.Z);
        int underCellValue = SubsystemTerrain.Terrain.GetCellValue(p.X, p.Y - 1, p.Z);

        if (IsCollapseSupportBlock(BlockData.ToTCraft(fallingCellValue), BlockData.ToTCraft(underCellValue)))
        {
            return;
        }

        var list = new List<MovingBlock>();
        // The column is scanned up to y 127 and ends at the first block that cannot collapse. A
        // column at p with the non-collapsible block itself yields an empty list and nothing
        // falls.
        for (int j = p.Y; j < 128; j++)
        {
            int columnCellValue = SubsystemTerrain.Terrain.GetCellValue(p.X, j, p.Z);
            if (!IsCollapsibleBlock(columnCellValue))
            {
                break;
            }

            list.Add(new MovingBlock
            {
                Value = columnCellValue,
                Offset = new Vector3i(0, j - p.Y, 0)
            });
        }
        if (list.Count == 0)
        {
            return;
        }

        // Each block gets its own one-block set starting at its own cell, so blocks in a column
        // fall and land independently.
        foreach (MovingBlock movingBlock in list)
        {
            var blockPosition = p + movingBlock.Offset;
            var blockList = new List<MovingBlock>
            {
                new()
                {
                    Value = movingBlock.Value,
                    Offset = Vector3i.Zero,
                }
            };

            // The target y of -2 lies below the world, so the fall lasts until Moving or the
            // terrain stops it. The callback empties the block's original cell.
            m_subsystemMovingBlocks.AddMovingBlockSet(blockPosition.ToV3(), new Vector3(p.X, -2f, p.Z), 0f, 10f, 0, new Vector2(0f), blockList, "CollapsingBlock", null, true, delegate
            {
                SubsystemTerrain.ChangeCell(blockPosition.X, blockPosition.Y, blockPosition.Z, 0, true, null, true, false);
            });
        }
    }
    private static bool IsCollapsibleBlock(int value)
    {
        // Any blueprint block counts as collapsible, whatever its contents.
        if (Terrain.ExtractBlueprint(value) != 0)
        {
            return true;
        }

        int contents = Terrain.ExtractContents(value);

        // Block 46 is read as a TNTBlock and falls only when its explode data is nonzero.
        if (contents == 46)
        {
            var tntBlock = (TNTBlock)BlocksManager.Blocks[46];
            return tntBlock.GetExplode(Terrain.ExtractData(value)) != 0;
        }

        return m_handledBlocks.Contains(contents);
    }
    private bool IsCollapseSupportBlock(BlockData fallingBlock, BlockData blockUnder)
    {
        // Blueprint blocks always count as supported and never start falling.
        if (fallingBlock.IsBlueprint)
        {
            return true;
        }

        // A cobweb underneath never supports; the block falls into it, and Moving then slows the
        // set.
        if(blockUnder.ItemId == ItemId.Cobweb)
        {
            return false;
        }

        // Supported unless the falling rules let the block pass through or break the block
        // underneath.
        return !FallingBlockRules.AllowFallThrough(fallingBlock, blockUnder) && !FallingBlockRules.DestroysFallingThroughBlock(fallingBlock, blockUnder);
    }
    private void Moving(IMovingBlockSet movingBlockSet, Vector3i worldPos, BlockData block, BlockData currentBlock)
    {
        Vector2i chunkPosition = BlockHelper.WorldToChunkPosition(new Vector3i(worldPos.X, worldPos.Y, worldPos.Z));
        TerrainChunk chunk = SubsystemTerrain.World.GetChunk(chunkPosition);
        BlockDataPosition currentBlockPosition = SubsystemTerrain.World.GetBlockDataPosition(worldPos, false);
        // The block-position lookup above runs even when the chunk is missing; nothing else is
        // done in that case.
        if (chunk == null) return;

        bool isStack = false;
        // Powder hardens if the entered cell holds flowing water, or, in the loop below, if any
        // surrounding cell does. The first match ends the search.
        if (block.ItemId == ItemId.Concrete_Powder && currentBlock.ItemId == ItemId.Flowing_Water)
        {
            block.ItemId = ItemId.Concrete;
            isStack = true;
        }
        if (block.ItemId == ItemId.SlopeConcretePowder && currentBlock.ItemId == ItemId.Flowing_Water)
        {
            block.ItemId = ItemId.SlopeConcrete;
            isStack = true;
        }
        if (block.ItemId == ItemId.Concrete_Powder || block.ItemId == ItemId.SlopeConcretePowder)
        {
            BlockDataPosition[] blocksAroundCurrent = SubsystemTerrain.World.GetBlocksAroundCurrent(currentBlockPosition.WorldPos);
            foreach (BlockDataPosition data in blocksAroundCurrent)
            {
                if (block.ItemId == ItemId.Concrete_Powder && data.BlockData.ItemId == ItemId.Flowing_Water)
                {
                    block.ItemId = ItemId.Concrete;
                    isStack = true;
                    break;
                }
                else if (block.ItemId == ItemId.SlopeConcretePowder && data.BlockData.ItemId == ItemId.Flowing_Water)
                {
                    block.ItemId = ItemId.SlopeConcrete;
                    isStack = true;
                    break;
                }
            }
        }
        // The falling block is rewritten only when it changed, so its other data stays as it was.
        if (isStack) movingBlockSet.SetFirstBlock(block.FromTCraft());

        if (currentBlock.ItemId == ItemId.Cobweb)
        {
            movingBlockSet.CobWeb = true;
            // The CobWeb flag stays set after the set leaves the web, so the next non-web cell
            // turns the block into a drop.
            movingBlockSet.SetParams(0.5f, 0f);
        }
        else
        {
            if (movingBlockSet.CobWeb)
            {
                RemoveBlockAndDrop(movingBlockSet, worldPos, block);
            }
            else if (!XCraft.Craft.Items.Blocks.Is.GasOrLiquid(currentBlock.ItemId) && currentBlock.ItemId != ItemId.Fire)
            {
                if (block.ItemId == ItemId.Anvil)
                {
                    // Damage chance grows with the square of the vertical speed. At speed 10,
                    // strength is 100/20 = 5 and the chance is 25, so rolls of 0 to 25 damage the
                    // anvil.
                    float impactStrength = (movingBlockSet.CurrentVelocity.Y * (movingBlockSet.CurrentVelocity.Y)) / 20.0f;
                    float damageChance = MathUtils.Clamp(impactStrength * 5f, 0f, 100f);
                    int chance = RandomManager.Next(0, 100);
                    if (chance <= damageChance)
                    {
                        // DecorId is the damage stage. Stages 0 and 1 advance by one, and an anvil
                        // already at stage 2 breaks into a drop and ends handling.
                        if (block.DecorId < 2)
                        {
                            block.DecorId++;
                            movingBlockSet.SetFirstBlock(block.FromTCraft());
                        }
                        else
                        {
                            RemoveBlockAndDrop(movingBlockSet, worldPos, block);
                            return;
                        }
                    }
                }
                if (block.ItemId == ItemId.Snow && currentBlock.ItemId == ItemId.Snow)
                {
                    // Layer counts add up. For example, 3 + 2 = 5 gives one snow block with data
                    // 10 and 5 layers.
                    byte dataFormat = (byte)(block.AdditionalData + currentBlock.AdditionalData);
                    if (dataFormat < 8)
                    {
                        BlockData comBlock = new BlockData(ItemId.Snow, 0, dataFormat * 2, dataFormat);
                        movingBlockSet.SetFirstBlock(comBlock.FromTCraft());
                    }
                    else
                    {
                        // Eight or more layers turn into a full Snow_Block. With 5 + 4 = 9, a
                        // one-layer snow is set as the first block and a Snow_Block is inserted
                        // through InsertFirstBlock.
                        BlockData comSnowBlock = new BlockData(ItemId.Snow_Block, 0);
                        byte remainderLayers = (byte)(dataFormat - 8);
                        if (remainderLayers > 0)
                        {
                            BlockData firstSnowBlock = new BlockData(ItemId.Snow, 0, remainderLayers * 2, remainderLayers);
                            movingBlockSet.SetFirstBlock(firstSnowBlock.FromTCraft());
                            movingBlockSet.InsertFirstBlock(comSnowBlock.FromTCraft());
                        }
                        else
                        {
                            movingBlockSet.SetFirstBlock(comSnowBlock.FromTCraft());
                        }
                    }

                    // The snow that was landed on is cleared, because its layers are now carried
                    // by the falling set.
                    SubsystemTerrain.Terrain.SetCellValueFast(worldPos.X, worldPos.Y, worldPos.Z, 0);
                }
                else if (IsCollapseSupportBlock(block, currentBlock))
                {
                    movingBlockSet.Stop();
                }
                else if (FallingBlockRules.DropsFallingBlock(block, currentBlock))
                {
                    RemoveBlockAndDrop(movingBlockSet, worldPos, block);
                }
                else
                {
                    // Neither support nor drop: the entered cell is destroyed and the block keeps
                    // falling.
                    SubsystemTerrain.DestroyCell(worldPos.X, worldPos.Y, worldPos.Z, 0, false, false);
                }
            }
        }
    }

    private void RemoveBlockAndDrop(IMovingBlockSet movingBlockSet, Vector3i worldPos, BlockData block)
    {
        // A pickable with the same item and damage stage appears only in survival worlds. The
        // falling block is removed from the set in every mode.
        if (SubsystemGameInfo.WorldSettings.IsSurvival)
        {
            _ssPickables.AddPickable(ItemSet.GetItemClone(block.ItemId, block.DecorId), 1, WELDAZO.TCraft.Helpers.Utils.ToV3(worldPos), null, null);
        }

        movingBlockSet.RemoveFirstBlock();
    }
}
