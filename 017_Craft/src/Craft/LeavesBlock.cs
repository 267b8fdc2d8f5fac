using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Leaves; their type is the kind of wood. Leaves that a player placed keep their state flag and never decay.
    /// </summary>
    public class LeavesBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Leaves;

        private const int StateFlag = 8;

        public override void Initialize()
        {
            base.Initialize();
            IsTransparent = true;
        }

        public override int GetType(int data)
        {
            return data & 7;
        }

        public static bool GetState(int data)
        {
            return (data & StateFlag) != 0;
        }

        public override int ConvertItemToBlockValue(XCraft.Craft.Items.Item item)
        {
            return Terrain.MakeBlockValue((int)ItemId, 0, SetType(item.DecorId) | StateFlag);
        }
    }
}
