/*
 * Registry of the item ids that take part in redstone, and a factory that turns block data into
 * the matching component. A boolean table indexed by item id answers whether an id is redstone at
 * all, while a smaller hash set marks the ids that act as power sources. GetRedstoneComponent
 * looks up the component already registered at the position and, for many block kinds, keeps it
 * when its class already fits, building a new one otherwise. Any other block becomes an
 * opaque-block component if it passes IsSuitableOpaqueBlock, or yields null. The extension methods
 * classify blocks for wire placement and for spreading a signal up or down.
 */
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Extensions;
using XCraft.Craft.Items.Blocks;
using XCraft.Craft.Items.Types;

namespace WELDAZO.TCraft.Redstone
{
    public static class RedstoneSet
    {
        /// <summary>
        /// Indexed directly by the item id cast to short; with short.MaxValue entries, valid ids
        /// run from 0 to 32766.
        /// </summary>
        private static readonly bool[] RedstoneItemIds = new bool[short.MaxValue];
        /// <summary>
        /// Subset of the redstone ids that produce power themselves, including wire, repeaters,
        /// comparators, torches, plates, buttons and the redstone block; doors, pistons, lamps and
        /// other mechanisms are absent.
        /// </summary>
        private static readonly HashSet<short> PoweredRedstoneItemIds = new HashSet<short>
        {
            (short) ItemId.Lever,
            (short) ItemId.Redstone_Repeater_active,
            (short) ItemId.Redstone_Repeater_inactive,
            (short) ItemId.Redstone_Comparator,
            (short) ItemId.Redstone_Torch_active,
            (short) ItemId.Redstone_Torch_inactive,
            (short) ItemId.Redstone,
            (short) ItemId.Wooden_Pressure_Plate,
            (short) ItemId.Stone_Pressure_Plate,
            (short) ItemId.Observer,
            (short) ItemId.Stone_Button,
            (short) ItemId.Wooden_Button,
            (short) ItemId.Weighted_Pressure_Plate_Heavy,
            (short) ItemId.Weighted_Pressure_Plate_Light,
            (short) ItemId.Tripwire_Hook,
            (short) ItemId.Block_of_Redstone,
            (short) ItemId.Daylight_Sensor
        };

        /// <summary>
        /// Every id set here makes IsRedstoneItemId return true; all other ids read false.
        /// </summary>
        static RedstoneSet()
        {
            RedstoneItemIds[(short) ItemId.Dropper] = true;
            RedstoneItemIds[(short) ItemId.Lever] = true;
            RedstoneItemIds[(short) ItemId.Redstone_Repeater_active] = true;
            RedstoneItemIds[(short) ItemId.Redstone_Repeater_inactive] = true;
            RedstoneItemIds[(short) ItemId.Redstone_Comparator] = true;
            RedstoneItemIds[(short) ItemId.Redstone_Torch_active] = true;
            RedstoneItemIds[(short) ItemId.Redstone_Torch_inactive] = true;
            RedstoneItemIds[(short) ItemId.Redstone] = true;
            RedstoneItemIds[(short) ItemId.Wooden_door] = true;
            RedstoneItemIds[(short) ItemId.Iron_Door] = true;
            RedstoneItemIds[(short) ItemId.Dispenser] = true;
            RedstoneItemIds[(short) ItemId.Wooden_Pressure_Plate] = true;
            RedstoneItemIds[(short) ItemId.Stone_Pressure_Plate] = true;
            RedstoneItemIds[(short) ItemId.Wooden_Trapdoor] = true;
            RedstoneItemIds[(short) ItemId.Iron_Trapdoor] = true;
            RedstoneItemIds[(short) ItemId.Oak_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Acacia_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Birch_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Dark_Oak_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Jungle_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Spruce_fence_gate] = true;
            RedstoneItemIds[(short) ItemId.Observer] = true;
            RedstoneItemIds[(short) ItemId.Piston] = true;
            RedstoneItemIds[(short) ItemId.Sticky_Piston] = true;
            RedstoneItemIds[(short) ItemId.Piston_Extension] = true;
            RedstoneItemIds[(short) ItemId.Stone_Button] = true;
            RedstoneItemIds[(short) ItemId.Wooden_Button] = true;
            RedstoneItemIds[(short) ItemId.Weighted_Pressure_Plate_Heavy] = true;
            RedstoneItemIds[(short) ItemId.Weighted_Pressure_Plate_Light] = true;
            RedstoneItemIds[(short) ItemId.Tripwire_Hook] = true;
            RedstoneItemIds[(short) ItemId.Active_Redstone_Lamp] = true;
            RedstoneItemIds[(short) ItemId.Inactive_Redstone_Lamp] = true;
            RedstoneItemIds[(short) ItemId.Block_of_Redstone] = true;
            RedstoneItemIds[(short) ItemId.TNT] = true;
            RedstoneItemIds[(short) ItemId.Hopper] = true;
            RedstoneItemIds[(short) ItemId.Daylight_Sensor] = true;
            RedstoneItemIds[(short) ItemId.Rail] = true;
            RedstoneItemIds[(short) ItemId.Activator_Rail] = true;
            RedstoneItemIds[(short) ItemId.Detector_Rail] = true;
            RedstoneItemIds[(short) ItemId.Powered_Rail] = true;
        }

        public static RedstoneComponent GetRedstoneComponent(RedstoneSettings settings)
        {
            // Component currently registered at this position, used to keep the existing object
            // when its class already matches the block.
            var redstone = settings.Manager.GetRedstone(settings.WorldPos);
            // Torches, repeaters, wire, doors, levers, buttons, trapdoors, fence gates, pistons,
            // tripwire hooks, lamps, the redstone block and rails keep an existing component of
            // the right class, so its fields survive a block change; comparators, droppers,
            // dispensers, hoppers, TNT, pressure plates, observers, daylight sensors and detector
            // rails always get a new instance.
            switch (settings.BlockData.ItemId)
            {
                case ItemId.Redstone_Torch_inactive:
                case ItemId.Redstone_Torch_active:
                    if (redstone is RedstoneTorch) return redstone;
                    return new RedstoneTorch(settings);
                // Active and inactive repeater blocks map to the same component, so a toggle
                // between them keeps lock references and any pending delayed change.
                case ItemId.Redstone_Repeater_inactive:
                case ItemId.Redstone_Repeater_active:
                    if (redstone is RedstoneRepeater) return redstone;
                    return new RedstoneRepeater(settings);
                case ItemId.Redstone_Comparator:
                    return new RedstoneComparator(settings);
                case ItemId.Redstone:
                    if (redstone is RedstoneWire) return redstone;
                    return new RedstoneWire(settings);
                case ItemId.Wooden_door:
                case ItemId.Iron_Door:
                    if (redstone is DoorMechanismComponent) return redstone;
                    return new DoorMechanismComponent(settings);
                case ItemId.Dropper:
                    return new DropperMechanismComponent(settings);
                case ItemId.Dispenser:
                    return new DispenserMechanismComponent(settings);
                case ItemId.Hopper:
                    return new HopperMechanismComponent(settings);
                case ItemId.TNT:
                    return new TntMechanismComponent(settings);
                case ItemId.Lever:
                    if (redstone is RedstoneLever) return redstone;
                    return new RedstoneLever(settings);
                case ItemId.Wooden_Pressure_Plate:
                    return new RedstoneWoodenPressurePlate(settings);
                case ItemId.Stone_Pressure_Plate:
                    return new RedstoneStonePressurePlate(settings);
                case ItemId.Weighted_Pressure_Plate_Light:
                    return new RedstoneWeightedPressurePlateLight(settings);
                case ItemId.Weighted_Pressure_Plate_Heavy:
                    return new RedstoneWeightedPressurePlateHeavy(settings);
                case ItemId.Stone_Button:
                    if (redstone is RedstoneStoneButton) return redstone;
                    return new RedstoneStoneButton(settings);
                case ItemId.Wooden_Button:
                    if (redstone is RedstoneWoodenButton) return redstone;
                    return new RedstoneWoodenButton(settings);
                case ItemId.Wooden_Trapdoor:
                case ItemId.Iron_Trapdoor:
                    if (redstone is TrapdoorMechanismComponent) return redstone;
                    return new TrapdoorMechanismComponent(settings);
                case ItemId.Oak_fence_gate:
                case ItemId.Spruce_fence_gate:
                case ItemId.Birch_fence_gate:
                case ItemId.Jungle_fence_gate:
                case ItemId.Dark_Oak_fence_gate:
                case ItemId.Acacia_fence_gate:
                    if (redstone is FenceGateMechanismComponent) return redstone;
                    return new FenceGateMechanismComponent(settings);
                case ItemId.Observer:
                    return new RedstoneObserver(settings);
                case ItemId.Daylight_Sensor:
                    return new RedstoneDayLightSensor(settings);
                case ItemId.Sticky_Piston:
                case ItemId.Piston:
                    if (redstone is RedstonePiston) return redstone;
                    return new RedstonePiston(settings);
                // The piston extension maps to the piston component too, reusing one already at
                // the position.
                case ItemId.Piston_Extension:
                    var piston = redstone as RedstonePiston;
                    if (piston != null) return redstone;
                    return new RedstonePiston(settings);
                case ItemId.Tripwire_Hook:
                    if (redstone is TripwireHookMechanismComponent) return redstone;
                    return new TripwireHookMechanismComponent(settings);
                case ItemId.Inactive_Redstone_Lamp:
                case ItemId.Active_Redstone_Lamp:
                    if (redstone is RedstoneLamp) return redstone;
                    return new RedstoneLamp(settings);
                case ItemId.Block_of_Redstone:
                    if (redstone is RedstoneBlock) return redstone;
                    return new RedstoneBlock(settings);
                case ItemId.Rail:
                    if (redstone is RailMechanismComponent) return redstone;
                    return new RailMechanismComponent(settings);
                case ItemId.Powered_Rail:
                case ItemId.Activator_Rail:
                    if (redstone is RedstoneRail) return redstone;
                    return new RedstoneRail(settings);
                case ItemId.Detector_Rail:
                    return new RedstoneRailDetector(settings);
                // Ids with no case here become opaque-block components when the block qualifies,
                // and otherwise fall through to null.
                default:
                    if (settings.BlockData.IsSuitableOpaqueBlock())
                        return new RedstoneOpaqueBlock(settings);
                    break;
            }
            return null;
        }

        public static bool IsRedstoneItemId(ItemId itemId) => RedstoneItemIds[(short) itemId];
        public static bool IsPoweredRedstoneItemId(ItemId itemId) => PoweredRedstoneItemIds.Contains((short) itemId);

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a piston base qualifies regardless of the cube,
        /// collision and transparency tests. Farmland is excluded even when it passes them, and so
        /// is a block without a class.
        /// </summary>
        public static bool IsSuitableOpaqueBlock(this BlockData blockData)
        {
            return blockData.Block != null && blockData.Block.IsCube(ref blockData) && blockData.IsCollidable && !blockData.IsTransparent 
                   && blockData.ItemId != ItemId.Farmland || XCraft.Craft.Items.Blocks.Is.PistonBase(blockData.ItemId);
        }

        /// <summary>
        /// Wire may sit on an opaque block, on upside-down stairs or slabs, or on glass.
        /// </summary>
        public static bool CouldWireBePlacedAbove(this BlockData blockData)
        {
            var itemId = blockData.ItemId;
            var overlayDirection = blockData.OverlayDirection;

            return blockData.IsSuitableOpaqueBlock() ||
                   XCraft.Craft.Items.Blocks.Is.Stairs(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.StairsLikeBlockUpsideDown(blockData.FromTCraft())
                   || XCraft.Craft.Items.Blocks.Is.Slab(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.SlabUpsideDown(blockData.FromTCraft())
                   || itemId == ItemId.Glass;
        }

        /// <summary>
        /// Same block set as CouldWireBePlacedAbove: opaque blocks, glass, and upside-down stairs
        /// or slabs carry a signal upward.
        /// </summary>
        public static bool CouldSpreadSignalUp(this BlockData blockData)
        {
            return blockData.IsSuitableOpaqueBlock() || blockData.ItemId == ItemId.Glass
                   || XCraft.Craft.Items.Blocks.Is.Stairs(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.StairsLikeBlockUpsideDown(blockData.FromTCraft())
                   || XCraft.Craft.Items.Blocks.Is.Slab(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.SlabUpsideDown(blockData.FromTCraft());
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so glowstone is excluded only from the first term:
        /// glowstone fails here, while upside-down stairs and slabs pass whatever the first term
        /// gives.
        /// </summary>
        public static bool CouldSpreadSignalDown(this BlockData blockData)
        {
            return blockData.ItemId != ItemId.Glowstone && blockData.CouldSpreadSignalUp()
                   || XCraft.Craft.Items.Blocks.Is.Stairs(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.StairsLikeBlockUpsideDown(blockData.FromTCraft())
                   || XCraft.Craft.Items.Blocks.Is.Slab(blockData.ItemId) && XCraft.Craft.Items.Blocks.Is.SlabUpsideDown(blockData.FromTCraft());
        }

        /// <summary>
        /// Opaque blocks other than glass stop a signal going down; the three listed slab kinds
        /// stop it only when their OverlayDirection is not Up, so a stone slab with overlay Up
        /// returns false. Glass and any non-opaque block always return false.
        /// </summary>
        public static bool IsBlockerForSpreadingSignalDown(this BlockData blockData)
        {
            var item = blockData.ItemId;
            if (item != ItemId.Glass && blockData.IsSuitableOpaqueBlock())
                switch (item)
                {
                    case ItemId.Stone_Slab:
                    case ItemId.Wood_Slab:
                    case ItemId.Red_Sandstone_Slab:
                        return blockData.OverlayDirection != Direction.Up;
                    default: return true;
                }

            return false;
        }
    }
}
