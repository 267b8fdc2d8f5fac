using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a door: powered, the door opens; unpowered, it closes again. Both halves
    /// move together; the door's data (its decor id as a TCraft block) holds the upper half in bit 3.
    /// </summary>
    public class DoorMechanismComponent : MechanismComponent
    {
        public DoorMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            var otherHalf = WorldPos + ((Block.DecorId & 8) == 0 ? Vector3i.Up : Vector3i.Down);
            SetOpen(WorldPos, activationData.Data > 0);
            if (Manager.GetBlockData(otherHalf).ItemId == Block.ItemId)
                SetOpen(otherHalf, activationData.Data > 0);
        }
    }
}
