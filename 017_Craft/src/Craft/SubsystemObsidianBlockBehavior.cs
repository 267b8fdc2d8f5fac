using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Portals;

namespace Craft
{
    /// <summary>
    /// Keeps the world's portals through its PortalManager: fire lit inside a frame of obsidian
    /// opens a portal there; a portal or frame block that goes closes the portal.
    /// </summary>
    public class SubsystemObsidianBlockBehavior : SubsystemBlockBehavior
    {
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
    }
}
