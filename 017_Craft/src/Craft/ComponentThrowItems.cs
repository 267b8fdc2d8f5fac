/*
 * Puts items into the world on behalf of a creature in three ways: as a pickable dropped or thrown
 * from the creature, as a batch scattered around the player, or as a projectile fired at a target
 * body. _player is null unless the creature is the player component. ThrowItems and the
 * multiplayer path read _player directly, so they expect a player.
 */
using System.Collections.Generic;
using System.Linq;
using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
    public class ComponentThrowItems : Component
    {
        private ComponentCreature _creature;
        private ComponentPlayer _player;
        private readonly Random _random = new Random();

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            _creature = Entity.FindComponent<ComponentCreature>();
            // Null for non-player creatures.
            _player = _creature as ComponentPlayer;
        }

        /// <summary>
        /// Spawns at the body position raised by distanceAboveGround. When a player is in a world
        /// whose MultiplayerType is not None, the item goes three units ahead horizontally with no
        /// velocity. Otherwise only ThrowForwardPlayer gives a velocity: the camera view direction
        /// for a player or the body's forward for others, times velocityCoef. Other throw types
        /// drop with a null velocity.
        /// </summary>
        public void ThrowItemToWorldLikePickable(
            Item item,
            float velocityCoef = 12f,
            float distanceAboveGround = 1.5f,
            XCraft.Craft.Inventory.ThrowItemType throwItemType = XCraft.Craft.Inventory.ThrowItemType.DropNearPlayer)
        {
            Vector3? velocity = null;
            var position = _creature.Body.Position;
            position.Y += distanceAboveGround;
            if (_player != null && Project.SSGameInfo.WorldSettings.WorldData.MultiplayerType !=
                WELDAZO.CraftLib.Network.MultiplayerType.None)
            {
                ThrowItemInMiniGameLikePickable(item, position);
                return;
            }
            if (throwItemType == XCraft.Craft.Inventory.ThrowItemType.ThrowForwardPlayer)
                velocity = (_player?.View.ActiveCamera.ViewDirection ?? _creature.Body.Matrix.Forward) * velocityCoef;

            Project.SSPickables.AddPickable(item, item.StackCount, position, velocity);
        }

        /// <summary>
        /// Removes each item from the player's inventory, then drops a clone one unit from the
        /// player. Drop slots cycle through a 5 by 5 grid of offsets from -2 to 2: item 7 gives
        /// remIdx 7, x 0 and z -1, so it lands one unit toward -Z, and the 26th item wraps back to
        /// the first slot.
        /// </summary>
        public void ThrowItems(IEnumerable<Item> items)
        {
            var itemsList = items.ToList();
            var maxItemsNearPlayer = 2;
            var maxArea = maxItemsNearPlayer * 2 + 1;

            for (var idx = 0; idx < itemsList.Count; idx++)
            {
                var remIdx = idx % (maxArea * maxArea);
                var xIdx = remIdx % maxArea - maxItemsNearPlayer;
                var yIdx = remIdx / maxArea - maxItemsNearPlayer;

                _player.ComponentMiner.Inventory.RemoveItem(itemsList[idx], itemsList[idx].StackCount,
                    true, sendToNetwork: false);

                // Items with a vanishing curse are removed but not dropped.
                var haveCurse = false;
                foreach (var enchant in itemsList[idx].ItemProperties.Enchantment.Enchantments)
                {
                    if (enchant.EnchantmentType != EnchantmentType.VanishingCurse)
                        continue;

                    haveCurse = true;
                    break;
                }

                if (!haveCurse)
                {
                    var position = _player.Body.Position +
                                   Vector3.Normalize(new Vector3(xIdx, 0, yIdx));

                    // A drop position inside flowing lava is skipped, so that item is gone after
                    // its removal above.
                    if(Project.SSTerrain.World.GetBlock(position.ToV3i()).ItemId == ItemId.Flowing_Lava)
                        continue;
                    
                    var item = itemsList[idx].Clone();
                    Project.SSPickables.AddPickable(item, item.StackCount, position);
                }
            }
        }

        /// <summary>
        /// Flattens the view direction and scales it to length 3 to place the item ahead of the
        /// player.
        /// </summary>
        private void ThrowItemInMiniGameLikePickable(Item item, Vector3 position)
        {
            var velocity = _player.View.ActiveCamera.ViewDirection;
            velocity.Y = 0;
            velocity = Vector3.Normalize(velocity);
            velocity *= 3f;

            Project.SSPickables.AddPickable(item, item.StackCount, position + velocity);
        }

        /// <summary>
        /// Fires from the eyes, shifted 0.3 right and 0.4 down, toward the top centre of the
        /// target's bounding box (its centre plus half its height), at a speed equal to
        /// ratioVelocity. Damage comes from the creature's CalculateDamage for that target, and a
        /// throw sound plays when isSound is set.
        /// </summary>
        public void ThrowItemToCreature(Item item, ComponentBody target, float ratioVelocity, bool isSound)
        {
            var fireSourcePosition = _creature.ComponentCreatureModel.EyePosition +
                                     _creature.Body.Matrix.Right * .3f -
                                     _creature.Body.Matrix.Up * .4f;
            var targetPoint = target.BoundingBox.Center() +
                              new Vector3(0, (target.BoundingBox.Max - target.BoundingBox.Min).Y / 2, 0);
            var fireDirection = Vector3.Normalize(targetPoint - fireSourcePosition);
            var velocity = fireDirection * ratioVelocity;

            var projectile = Project.SSProjectiles.FireProjectile(
                item,
                fireSourcePosition,
                velocity,
                Vector3.Zero,
                MathUtils.RadToDeg(fireDirection.Y),
                _creature);

            projectile.Damage = _creature.CalculateDamage(target);
            if (isSound)
            {
                Project.SubsystemAudio.PlaySound("Audio/Throw", 1f, _random.UniformFloat(0.8f, 1.2f),
                    fireSourcePosition, 2f, true);
            }
        }
    }
}
