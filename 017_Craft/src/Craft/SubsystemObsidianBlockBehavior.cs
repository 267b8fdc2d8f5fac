using System;
using System.Collections.Generic;
using Core;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Portals;

namespace Craft
{
    /// <summary>
    /// Keeps the world's portals through its PortalManager: fire lit inside a frame of obsidian
    /// opens a portal there; a portal or frame block that goes closes the portal. A player walking
    /// into a portal goes to the other dimension, to the portal there that the manager finds near
    /// the translated place, or that it builds there.
    /// </summary>
    public class SubsystemObsidianBlockBehavior : SubsystemBlockBehavior
    {
        /// <summary>
        /// A body that touched a portal less than this long ago is still in it: it has to leave
        /// the portal it arrived in before it goes again.
        /// </summary>
        private const double PortalLeaveTime = 0.5;

        private readonly Dictionary<ComponentBody, double> m_portalTouchTimes = new Dictionary<ComponentBody, double>();

        public override int[] HandledBlocks => new[] { (int)ItemId.Fire, (int)ItemId.Portal, (int)ItemId.Obsidian };

        public PortalManager PortalManager { get; private set; }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            PortalManager = new PortalManager(SubsystemTerrain);
        }

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            if (PortalManager.PortalIsCreatedCondition(BlockData.ToTCraft(oldValue), BlockData.ToTCraft(value)))
            {
                PortalManager.ActivatePortal(new Vector3i(x, y, z));
            }
        }

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            // The manager sees the block that went at its place while it looks for the frame.
            if (Terrain.ExtractContents(value) != (int)ItemId.Fire)
            {
                PortalManager.DestroyPortal(new BlockDataExt { Pos = new Vector3i(x, y, z), BlockData = BlockData.ToTCraft(value) });
            }
        }

        public override void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
        {
            double time = Project.SSTime.GameTime;
            bool entered = !m_portalTouchTimes.TryGetValue(componentBody, out double touched) || time - touched > PortalLeaveTime;
            m_portalTouchTimes[componentBody] = time;
            ComponentPlayer componentPlayer = componentBody.Entity.FindComponent<ComponentPlayer>();
            if (!entered || componentPlayer == null || Terrain.ExtractContents(SubsystemTerrain.Terrain.GetCellValue(cellFace.X, cellFace.Y, cellFace.Z)) != (int)ItemId.Portal)
            {
                return;
            }
            PortalResult from = PortalManager.Find(new Vector3i(cellFace.X, cellFace.Y, cellFace.Z));
            if (!from.PortalIsFound)
            {
                return;
            }
            PortalData target = PortalManager.TranslateCoordinates(from.PortalData.Position, SubsystemTerrain.DimensionType);
            SubsystemTerrain.ChangeDimension(target.DimensionType);
            componentPlayer.PlayerData.DimensionType = target.DimensionType;
            Vector2i chunk = Terrain.ToChunk(new Vector2(target.Position.X, target.Position.Z));
            for (int x = chunk.X - 1; x <= chunk.X + 1; x++)
            {
                for (int z = chunk.Y - 1; z <= chunk.Y + 1; z++)
                {
                    SubsystemTerrain.LoadChunk(x, z);
                }
            }
            PortalResult to = PortalManager.Find(target.Position, target.DimensionType);
            if (to.PortalIsFound)
            {
                PortalManager.EnablePortal(to.PortalData);
                Arrive(componentPlayer, to.PortalData);
            }
            else
            {
                // The manager builds the portal there and tells of it at once.
                Action<PortalResult> created = result =>
                {
                    PortalManager.AddPortal(result.PortalData);
                    Arrive(componentPlayer, result.PortalData);
                };
                PortalData fromData = from.PortalData;
                PortalManager.PortalCreated += created;
                PortalManager.CreatePortal(target.Position, ref fromData);
                PortalManager.PortalCreated -= created;
            }
        }

        /// <summary>
        /// The player stands in the portal it arrived at.
        /// </summary>
        private void Arrive(ComponentPlayer componentPlayer, PortalData portal)
        {
            ComponentBody body = componentPlayer.Body;
            body.Position = new Vector3(portal.PlayerPosition.X + 0.5f, portal.PlayerPosition.Y, portal.PlayerPosition.Z + 0.5f);
            body.Velocity = Vector3.Zero;
            m_portalTouchTimes[body] = Project.SSTime.GameTime;
        }
    }
}
