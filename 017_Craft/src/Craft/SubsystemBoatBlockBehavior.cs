/*
 * Places a boat entity where the player's look ray meets terrain when a boat item is used. OnUse
 * finds the hit point, hands it to SpawnBoat and then uses up the held item. SpawnBoat builds the
 * entity with a random facing and plays a placement sound when the hit cell holds contents 8, the
 * value the water bucket places.
 */
using System;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using Random = Core.Random;
using Items = XCraft.Craft.Items;

namespace Craft {
    public class SubsystemBoatBlockBehavior : SubsystemBlockBehavior
    {
        private Random _random = new Random();

        public override int[] HandledBlocks
        {
            get
            {
                return new int[1] { 333 };
            }
        }

        public override bool OnUse(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            Items.Item activeItemInHand = (componentMiner != null) ? componentMiner.ActiveItemInHand : null;
            if(activeItemInHand != null && activeItemInHand.ItemId == ItemId.Boat)
            {
                // Passing true here corresponds to skipAirBlocks in the bucket behaviour, so air
                // cells do not stop the pick.
                var val = componentMiner.PickTerrainForInteraction(start, direction, true);
                if(val != null)
                {
                    // Recomputes the hit point as the ray start plus the unit direction times the
                    // hit distance.
                    Core.Vector3 val2 = val.Value.RaycastStart + Core.Vector3.Normalize(val.Value.RaycastEnd - val.Value.RaycastStart) * val.Value.Distance;
                    SpawnBoat(val2, val.Value.Value);
                    componentMiner.Inventory.UseActiveItem(ItemAction.None, -1);
                    // Returns true only after a boat has actually spawned. A miss or any other
                    // held item returns false.
                    return true;
                }
            }
            return false;
        }

        public void SpawnBoat(Core.Vector3 position, int placedValue)
        {
            CoreEntity.Entity val = DatabaseManager.CreateEntity(Project, "Boat", throwIfNotFound: true);
            val.FindComponent<ComponentFrame>(throwOnError: true).Position = position;
            // Random yaw about the vertical axis in the range 0 to 2π radians.
            val.FindComponent<ComponentFrame>(throwOnError: true).Rotation = Core.Quaternion.CreateFromAxisAngle(Core.Vector3.UnitY, _random.UniformFloat(0f, (float)Math.PI * 2f));
            val.FindComponent<ComponentSpawn>(throwOnError: true).SpawnDuration = 0f;
            Project.AddEntity(val);
            if (Terrain.ExtractContents(placedValue) == 8)
            {
                base.SubsystemSoundMaterials.PlaySoundByType(ItemId.Boat, position, 1f, Block.MaterialSoundType.Place, "");
            }
        }
    }
}
