using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Opens and closes trapdoors; bit 0 of a trapdoor's additional data is its open state.
    /// </summary>
    public class SubsystemTrapdoorBlockBehavior : Subsystem
    {
        private SubsystemTerrain _subsystemTerrain;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            _subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
        }

        public void OpenCloseTrapdoor(int x, int y, int z, bool open)
        {
            var position = new Vector3i(x, y, z);
            var block = _subsystemTerrain.World.GetBlock(position);
            block.AdditionalData = (byte)(open ? block.AdditionalData | 1 : block.AdditionalData & ~1);
            _subsystemTerrain.World.SetBlock(position, block);
        }
    }
}
