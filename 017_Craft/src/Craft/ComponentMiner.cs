using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The part of a creature that digs, places and uses the item in its hand; ComponentPlayer is
    /// null for a creature that is no player.
    /// </summary>
    public partial class ComponentMiner : Component
    {
        /// <summary>
        /// How far a creature reaches outside creative worlds.
        /// </summary>
        public const float Reach = 5f;

        private SubsystemTerrain m_subsystemTerrain;

        private SubsystemGameInfo m_subsystemGameInfo;

        public ComponentCreature ComponentCreature { get; private set; }

        public ComponentPlayer ComponentPlayer { get; private set; }

        /// <summary>
        /// The item in the active slot of the hand's inventory (the entity's first inventory, its
        /// hotbar), or null.
        /// </summary>
        public Item ActiveItemInHand
        {
            get
            {
                ComponentInventoryBase hand = Entity.FindComponent<ComponentInventoryBase>();
                return hand?[hand.ActiveSlotIndex];
            }
        }

        /// <summary>
        /// The first cell that is neither air nor fluid on the ray from position along direction,
        /// within reach (the creative reach in creative worlds) and extraReach beyond it, or null.
        /// </summary>
        public TerrainRaycastResult? PickTerrainForInteraction(Vector3 position, Vector3 direction, bool useInteractionBoxes = true, float extraReach = 0f, bool skipAirBlocks = true)
        {
            float reach = (m_subsystemGameInfo.WorldSettings.IsCreative ? SettingsManager.CreativeReach : Reach) + extraReach;
            return m_subsystemTerrain.Raycast(position, position + Vector3.Normalize(direction) * reach, useInteractionBoxes, skipAirBlocks,
                (value, distance, cell) => Terrain.ExtractContents(value) != 0 && !(BlocksManager.Blocks[Terrain.ExtractContents(value)] is FluidBlock));
        }

        /// <summary>
        /// The first cell that is not air on the ray, fluids too (what a bucket gathers), within
        /// reach, or null.
        /// </summary>
        public TerrainRaycastResult? PickTerrainForGathering(Vector3 position, Vector3 direction)
        {
            float reach = m_subsystemGameInfo.WorldSettings.IsCreative ? SettingsManager.CreativeReach : Reach;
            return m_subsystemTerrain.Raycast(position, position + Vector3.Normalize(direction) * reach, false, true, (value, distance, cell) => true);
        }

        /// <summary>
        /// The cell a survival hold digs (null when none), the block in it and the frame time the
        /// dig on it began.
        /// </summary>
        private Vector3i? m_digCell;

        private int m_digContents;

        private double m_digStartTime;

        /// <summary>
        /// Takes the hit cell out of the world (what a survival world drops with it is the
        /// terrain's to drop). In creative at once. In survival once the calls (a hold's, one each
        /// MinimumHoldDuration) have gone on the same cell and block for the block's Hardness over
        /// the item in hand's multiplier (Helper.GetMultiplier), in seconds: a call on another
        /// cell or block, or after StopDigging, starts again (bedrock's hardness is never reached).
        /// A block broken in survival takes one use of the item in hand when it wears.
        /// </summary>
        public void Dig(TerrainRaycastResult raycastResult)
        {
            CellFace cellFace = raycastResult.CellFace;
            bool creative = m_subsystemGameInfo.WorldSettings.IsCreative;
            if (!creative)
            {
                double now = Time.RealTimeFrame;
                int contents = Terrain.ExtractContents(raycastResult.Value);
                if (m_digCell != cellFace.Point || m_digContents != contents)
                {
                    (m_digCell, m_digContents, m_digStartTime) = (cellFace.Point, contents, now);
                }
                float multiplier = Helper.GetMultiplier(Helper.GetToolType(ComponentPlayer), Helper.GetWeaponType(ComponentPlayer), Helper.GetMaterialType(ComponentPlayer));
                if (now - m_digStartTime < (BlocksManager.Blocks[contents]?.Hardness ?? 0f) / multiplier)
                {
                    return;
                }
                m_digCell = null;
            }
            m_subsystemTerrain.DestroyCell(cellFace.X, cellFace.Y, cellFace.Z, 0, creative, false, this);
            if (!creative && ActiveItemInHand?.ItemProperties.MaxDurability > 0f)
            {
                Inventory?.UseActiveItem(ItemAction.Breaking);
            }
        }

        /// <summary>
        /// The hold is over (the finger lifted): the next dig starts again.
        /// </summary>
        public void StopDigging()
        {
            m_digCell = null;
        }

        /// <summary>
        /// Puts the block of the item in hand into the empty (or fluid) cell before the hit face,
        /// unless the block refuses that face (placement value 0) or the creature's own body
        /// stands there. True when it was placed.
        /// </summary>
        public bool Place(TerrainRaycastResult raycastResult)
        {
            Item item = ActiveItemInHand;
            Block block = item != null ? BlocksManager.Blocks[(int)item.ItemId] : null;
            if (block == null || !block.IsPlaceable)
            {
                return false;
            }
            BlockPlacementData placement = block.GetPlacementValue(m_subsystemTerrain, this, block.ConvertItemToBlockValue(item), raycastResult);
            return placement.Value != 0 && Place(placement.CellFace, placement.Value);
        }

        /// <summary>
        /// Puts value (a bucket's fluid) into the empty cell before the hit face, as Place does.
        /// </summary>
        public bool Place(TerrainRaycastResult raycastResult, int value)
        {
            return Place(raycastResult.CellFace, value);
        }

        private bool Place(CellFace cellFace, int value)
        {
            Vector3i cell = cellFace.GetOppositeCell();
            int contents = Terrain.ExtractContents(m_subsystemTerrain.Terrain.GetCellValue(cell));
            if ((contents != 0 && !(BlocksManager.Blocks[contents] is FluidBlock))
                || ComponentCreature.Body.BoundingBox.Intersection(new BoundingBox(new Vector3(cell.X, cell.Y, cell.Z), new Vector3(cell.X + 1, cell.Y + 1, cell.Z + 1))))
            {
                return false;
            }
            m_subsystemTerrain.ChangeCell(cell, value, true, this);
            return true;
        }

        /// <summary>
        /// The nearest other body the ray meets within reach, at its distance from start (as the
        /// terrain's pick gives it).
        /// </summary>
        public BodyRaycastResult? PickBody(Vector3 start, Vector3 direction)
        {
            BodyRaycastResult? result = Project.FindSubsystem<SubsystemBodies>(true).Raycast(start, start + Reach * Vector3.Normalize(direction), 0f, (body, distance) => body != ComponentCreature.Body);
            return result.HasValue ? new BodyRaycastResult { ComponentBody = result.Value.ComponentBody, Distance = Reach * result.Value.Distance } : result;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            m_subsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
            ComponentPlayer = ComponentCreature as ComponentPlayer;
        }
    }
}
