using System.Linq;
using Craft;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// The circuit part of a dropper: each time it is powered, it gives out one of the first item
    /// of its inventory into the cell its block faces (its block keeps no facing: north).
    /// </summary>
    public class DropperMechanismComponent : MechanismComponent
    {
        public DropperMechanismComponent(RedstoneSettings settings) : base(settings)
        {
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            base.Activate(activationData, tick);
            var inventory = SubsystemRedstone.SubsystemBlockEntities.GetBlockEntity(WorldPos.X, WorldPos.Y, WorldPos.Z)?.Entity.FindComponent<ComponentDropperInventory>();
            var item = inventory?.FirstOrDefault();
            if (activationData.Data == 0 || item == null)
                return;
            var one = item.Clone();
            one.StackCount = 1;
            inventory.RemoveItem(item, 1, false);
            var front = WorldPos + Vector3i.Directions6[(int)Block.FaceDirection];
            SubsystemRedstone.SubsystemPickables.AddPickable(one, 1, new Core.Vector3(front.X + 0.5f, front.Y + 0.5f, front.Z + 0.5f));
        }
    }
}
