using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.InteractableItems;
using XCraft.Craft.Extensions;

namespace Craft
{
    /// <summary>
    /// Moves pistons: extending pushes the row of blocks in front one cell on and puts the head in
    /// front; retracting takes the head back, and a sticky piston pulls the block before it along.
    /// </summary>
    public class SubsystemPistonBlockBehavior : Subsystem
    {
        private SubsystemTerrain _subsystemTerrain;
        private SubsystemBlockBehaviors _subsystemBlockBehaviors;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            _subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            _subsystemBlockBehaviors = Project.FindSubsystem<SubsystemBlockBehaviors>(true);
        }

        /// <summary>
        /// length above 0 extends the piston, pushing at most length blocks; 0 retracts it.
        /// </summary>
        public void AdjustPiston(Vector3i position, int length)
        {
            var world = _subsystemTerrain.World;
            var piston = world.GetBlock(position);
            var dir = piston.FaceDirection.ToV3i();
            var headPos = position + dir;
            var isExtended = piston.ItemId == ItemId.Piston_Extension;
            if (length > 0 == isExtended)
                return;

            if (length > 0)
            {
                // The row ends at the first air or breakable block; a fixed block or a row
                // longer than length stops the push.
                var count = 0;
                BlockData end;
                while ((end = world.GetBlock(headPos + dir * count)).ItemId != ItemId.Air
                       && !PistonBlocksInteractions.IsDestroyable(end.ItemId, piston.FaceDirection))
                {
                    if (!PistonBlocksInteractions.IsPushable(end.ItemId) || ++count > length)
                        return;
                }

                if (end.ItemId != ItemId.Air)
                    _subsystemTerrain.DestroyCell(headPos + dir * count, 0, !PistonBlocksInteractions.IsDropping(end.ItemId));
                for (var i = count; i > 0; i--)
                    Move(world, headPos + dir * (i - 1), headPos + dir * i, false);

                var sticky = (byte)(piston.ItemId == ItemId.Sticky_Piston ? 1 : 0);
                world.SetBlock(headPos, new BlockData(ItemId.Piston_Head, sticky, piston.FaceDirection, 15, 15, piston.OverlayDirection, 0));
                world.SetBlock(position, new BlockData(ItemId.Piston_Extension, sticky, piston.FaceDirection, 15, 15, piston.OverlayDirection, 0));
            }
            else
            {
                var isSticky = piston.DecorId == 1;
                var pulled = world.GetBlock(headPos + dir);
                if (isSticky && pulled.ItemId != ItemId.Air && PistonBlocksInteractions.IsPushable(pulled.ItemId)
                    && !PistonBlocksInteractions.IsDestroyable(pulled.ItemId, piston.FaceDirection.Anti()))
                {
                    Move(world, headPos + dir, headPos, true);
                    world.SetBlock(headPos + dir, new BlockData(ItemId.Air));
                }
                else
                    world.SetBlock(headPos, new BlockData(ItemId.Air));

                world.SetBlock(position, new BlockData(isSticky ? ItemId.Sticky_Piston : ItemId.Piston, 0, piston.FaceDirection, 15, 15, piston.OverlayDirection, 0));
            }
        }

        /// <summary>
        /// Moves one block and tells the behaviours of its kind.
        /// </summary>
        private void Move(World world, Vector3i from, Vector3i to, bool isMovedBack)
        {
            var block = world.GetBlock(from);
            world.SetBlock(to, block);
            foreach (var behavior in _subsystemBlockBehaviors.GetBlockBehaviors((int)block.ItemId))
                behavior.OnBlockMovedByPiston(block.FromTCraft(), from, to, isMovedBack, false);
        }
    }
}
