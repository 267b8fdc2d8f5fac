/*
 * Gives container blocks (the ids in HandledBlocks) a block entity and keeps it registered with
 * the redstone hopper manager through generation, placement, removal and piston moves. Interaction
 * opens a ChestWidget. Freshly generated chests that were not loaded from a save are filled with
 * random loot. A neighbour change pairs two single chests with the same facing into a duple, and
 * piston moves can split them again. Opening is refused while a sitting ocelot or a blocking block
 * is above the chest or its duple partner. Load must run first, because every hopper and ocelot
 * lookup goes through the subsystems it caches.
 */
using System.Linq;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using WELDAZO.CraftLibCore.Helpers;
using TemplatesDatabase;
using Utils = XCraft.Craft.Helpers.Utils;

namespace Craft;

using System;
using System.Collections.Generic;
using CoreEntity;
using XCraft.Craft.Items;
using WELDAZO.TCraft;
using WELDAZO.CraftLib;
using Core;
using Random = Core.Random;
using XCraft.Craft.Game.Subsystems.Blueprints;

public class SubsystemChestBlockBehavior : SubsystemBlockBehavior
{
    public override int[] HandledBlocks => new[]
    {
        (int)ItemId.Chest,
        154,
        (int)ItemId.Dispenser,
        125,
    };

    public override void Load(ValuesDictionary valuesDictionary)
    {
        base.Load(valuesDictionary);
        _ssRedstone = Project.FindSubsystem<SubsystemRedstone>(true);
        _subsystemCreatureSpawn = Project.FindSubsystem<SubsystemCreatureSpawn>(true);
    }

    public override void OnBlockGenerated(int value, int x, int y, int z, bool isLoaded)
    {
        // A missing entity means the block was just generated, so one is created through
        // OnBlockAdded. An existing entity only needs to be registered with the hopper manager
        // again.
        ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);
        if (blockEntity == null)
        {
            // updateCell is passed as true because OnBlockAdded does nothing otherwise, and the
            // lookup below needs the new entity.
            OnBlockAdded(value, 0, x, y, z, null, true);
            // Loot is added only to chests that were not loaded, so a reloaded chest keeps its
            // saved contents.
            if (!isLoaded)
            {
                ComponentChest componentChest = SubsystemBlockEntities.GetBlockEntity(x, y, z)?.Entity.FindComponent<ComponentChest>(false);
                if (componentChest != null)
                {
                    componentChest.FillUp(GetCeneratedChestItems());
                }
            }
        }
        else
        {
            // Every call to HopperManager is null-conditional, so hopper registration is skipped
            // when the redstone subsystem has no manager.
            _ssRedstone.HopperManager?.Add(new Vector3i(x, y, z), blockEntity.Entity.FindComponent<ComponentHopperInventory>());
        }
    }

    public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
    {
        if (!updateCell)
        {
            return;
        }

        // The entity template id is the ItemId enum name of the block contents, so each handled id
        // needs a matching template.
        string id = ((ItemId)(short)Terrain.ExtractContents(value)).ToString();
        Vector3i coordinates = new Vector3i(x, y, z);
        // The held item of the placing miner is passed along when there is one; generated and
        // rebuilt blocks pass null.
        SubsystemBlockEntities.AddBlockEntity(id, coordinates, true, componentMiner?.ActiveItemInHand);
        Entity entity = SubsystemBlockEntities.GetBlockEntity(x, y, z).Entity;
        
        _ssRedstone.HopperManager?.Add(coordinates, entity.FindComponent<ComponentHopperInventory>());
    }

    public override void OnBlockModified(int value, int oldValue, int x, int y, int z)
    {
        // Only a blueprint block that has just been built gets its entity here; other
        // modifications leave it alone.
        if (BlueprintWorldHelper.IsBlueprintBlockWasBuilt(oldValue, value))
        {
            OnBlockAdded(value, oldValue, x, y, z, null, true);
        }
    }

    public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
    {
        if (!updateCell)
        {
            return;
        }

        ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(x, y, z);
        if (blockEntity != null)
        {
            // Items drop from the centre of the cell. This happens before the entity is removed,
            // because the inventories belong to that entity.
            Vector3 position = new Vector3(x, y, z) + new Vector3(0.5f);
            foreach (ComponentInventoryBase inventory in blockEntity.Entity.FindComponents<ComponentInventoryBase>())
            {
                inventory.DropAllItems(position);
            }

            Project.RemoveEntity(blockEntity.Entity, true);
            // The hopper entry is removed last so that the manager never holds a position whose
            // entity is gone.
            _ssRedstone.HopperManager?.Remove(new Vector3i(x, y, z));
        }
    }

    public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
    {
        ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(raycastResult.CellFace.X, raycastResult.CellFace.Y, raycastResult.CellFace.Z);
        if (blockEntity != null)
        {
            var itemId = (ItemId)(short)Terrain.ExtractContents(raycastResult.Value);
            if (itemId == ItemId.Chest)
            {
                var chest = blockEntity.Entity.FindComponent<ComponentChest>();
                // Passing true also checks the duple partner when this chest is primary, so either
                // half can block opening.
                if (IsPreventOpen(chest, blockEntity.Coordinates, true))
                {
                    return false;
                }

                // Clicking the secondary half of a duple switches to the partner's block entity,
                // so the widget is always built on the primary chest. The partner is then checked
                // without recursion.
                if (chest.DupleNeighbor != null && !chest.IsPrimary)
                {
                    blockEntity = chest.DupleNeighbor.Entity.FindComponent<ComponentBlockEntity>();
                    if (blockEntity == null)
                    {
                        return false;
                    }

                    if (IsPreventOpen(chest.DupleNeighbor, blockEntity.Coordinates))
                    {
                        return false;
                    }
                }
            }

            // Dispensers and the other handled ids skip the ocelot and block-above checks. They
            // open whenever they have a backpack inventory.
            if (blockEntity.Entity.FindComponent<ComponentBackpackInventoryBase>() != null)
            {
                componentMiner.ComponentPlayer.ComponentGui.ModalPanel = new ChestWidget(componentMiner.ComponentPlayer, blockEntity);
                return true;
            }
        }

        return false;
    }

    public override void OnBlockMovedByPiston(int value, Vector3i oldPos, Vector3i newPos, bool isMovedBack, bool isMovingDataEmpty)
    {
        // The old position is unregistered before the new one is registered, so a hopper entry
        // follows the block through the move.
        _ssRedstone.HopperManager?.Remove(oldPos);

        ComponentBlockEntity componentBlockEntity = SubsystemBlockEntities.GetBlockEntity(newPos.X, newPos.Y, newPos.Z);
        if (componentBlockEntity != null)
        {
            _ssRedstone.HopperManager?.Add(newPos, componentBlockEntity.Entity.FindComponent<ComponentHopperInventory>());

            var chest = componentBlockEntity.Entity.FindComponent<ComponentChest>();
            if (chest != null)
            {
                var isDupleMoved = false;
                if (chest.IsDuple && chest.DupleNeighbor != null)
                {
                    // Counts as moved when the two halves differ in both X and Z, or in Y. For
                    // example, (5,10,5) with (6,10,5) stays paired, while (6,10,6) or (5,11,5)
                    // sets the flag.
                    isDupleMoved = ((chest.WorldPos.X != chest.DupleNeighbor.WorldPos.X) && !(chest.WorldPos.Z == chest.DupleNeighbor.WorldPos.Z))
                        || chest.WorldPos.Y != chest.DupleNeighbor.WorldPos.Y;
                }

                if (isMovedBack || isDupleMoved)
                {
                    chest.SeparateDupleChests();
                }
            }
        }
    }

    public override void OnHitByProjectile(CellFace cellFace, WorldItem worldItem)
    {
        if (worldItem.ToRemove || worldItem.Item == null)
        {
            return;
        }

        ComponentBlockEntity blockEntity = SubsystemBlockEntities.GetBlockEntity(cellFace.X, cellFace.Y, cellFace.Z);
        if (blockEntity != null)
        {
            ComponentBackpackInventoryBase componentBackpackInventoryBase = blockEntity.Entity.FindComponent<ComponentBackpackInventoryBase>(true);
            Pickable pickable = worldItem as Pickable;
            // A projectile that is not a Pickable counts as a single item.
            int itemsCount = pickable?.Count ?? 1;
            // AcquireItems returns how many items were not taken. For example, a pickable of 5
            // into a chest with room for 3 leaves 2: the sound plays and the pickable shrinks to
            // 2.
            int num = componentBackpackInventoryBase.AcquireItems(worldItem.Item, itemsCount);
            if (num < itemsCount)
            {
                SubsystemAudio.PlaySound("Audio/PickableCollected", 1f, 1f, worldItem.Position, 3f, true);
            }

            if (num <= 0)
            {
                worldItem.ToRemove = true;
            }
            else if (pickable != null)
            {
                pickable.Count = num;
            }
        }
    }

    public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
    {
        var coordinates = new Vector3i(x, y, z);
        var neighborCoordinates = new Vector3i(neighborX, neighborY, neighborZ);
        // A change reported for the chest's own cell is ignored, so a chest never tries to pair
        // with itself.
        if (coordinates.Equals(neighborCoordinates))
        {
            return;
        }

        int contents = SubsystemTerrain.Terrain.GetCellContentsFast(coordinates);
        if (contents == (int)ItemId.Chest)
        {
            var blockEntity = SubsystemBlockEntities.GetBlockEntity(coordinates.X, coordinates.Y, coordinates.Z);
            var chest = blockEntity?.Entity.FindComponent<ComponentChest>();
            if (chest == null)
            {
                return;
            }

            // Chests that are already paired, on either side, are never re-paired. A duple
            // therefore links exactly two chests.
            if (chest.IsDuple)
            {
                return;
            }

            var blockNeighborEntity = SubsystemBlockEntities.GetBlockEntity(neighborCoordinates.X, neighborCoordinates.Y, neighborCoordinates.Z);
            var chestNeighbor = blockNeighborEntity?.Entity.FindComponent<ComponentChest>();
            if (chestNeighbor == null)
            {
                return;
            }

            if (chestNeighbor.IsDuple)
            {
                return;
            }

            // Both chests must face the same way, so a side-by-side pair with mixed facings stays
            // single.
            if (chest.FaceDirection != chestNeighbor.FaceDirection)
            {
                return;
            }

            // North-, South- and Unknown-facing chests pair only along X (west/east neighbor).
            // West- and East-facing chests pair only along Z.
            if (chest.FaceDirection == Direction.Unknown || chest.FaceDirection == Direction.North || chest.FaceDirection == Direction.South)
            {
                var westPosition = new Vector3i(x - 1, y, z);
                var eastPosition = new Vector3i(x + 1, y, z);
                if (neighborCoordinates.Equals(westPosition) || neighborCoordinates.Equals(eastPosition))
                {
                    ComponentChest.MakeDuple(chest, chestNeighbor);
                }
            }
            else if (chest.FaceDirection == Direction.West || chest.FaceDirection == Direction.East)
            {
                var normalPosition = new Vector3i(x, y, z - 1);
                var passPosition = new Vector3i(x, y, z + 1);
                if (neighborCoordinates.Equals(normalPosition) || neighborCoordinates.Equals(passPosition))
                {
                    ComponentChest.MakeDuple(chest, chestNeighbor);
                }
            }
        }
    }

    /// <summary>
    /// Shared by loot generation; it is not reseeded per chest.
    /// </summary>
    private readonly Random _random = new();
    /// <summary>
    /// Set in Load and used for every hopper registration.
    /// </summary>
    private SubsystemRedstone _ssRedstone;
    private SubsystemCreatureSpawn _subsystemCreatureSpawn;

    private bool IsOcelotOnChest(Vector3i chestPosition)
    {
        // Only sitting ocelots count. The cell under the ocelot's body must be the chest cell,
        // meaning the ocelot sits on top of it.
        foreach (ComponentCreature componentCreature in _subsystemCreatureSpawn.Creatures.Where(c => c.EntityId == EntityId.Ocelot && c.IsSitting))
        {
            var ocelotPosition = new Vector3i(
                Terrain.ToCell(componentCreature.Body.Position.X),
                Terrain.ToCell(componentCreature.Body.Position.Y) - 1,
                Terrain.ToCell(componentCreature.Body.Position.Z)
            );

            if (ocelotPosition == chestPosition)
            {
                return true;
            }
        }

        return false;
    }

    private bool IsBlockAboveChest(Vector3i chestPosition)
    {
        // Any fluid above blocks opening. A collidable block blocks it unless it is a piston,
        // chest, ice, enchantment table, glass, hopper or stairs.
        BlockData blockData = SubsystemTerrain.World.GetBlockData(chestPosition + Vector3i.Up);
        var itemId = blockData.ItemId;
        if (blockData.Block is FluidBlock) return true;

        return blockData.IsCollidable && itemId != ItemId.Piston && itemId != ItemId.Sticky_Piston && itemId != ItemId.Chest && itemId != ItemId.Ice
            && itemId != ItemId.Packed_Ice && itemId != ItemId.Enchantment_Table && itemId != ItemId.Glass && itemId != ItemId.Hopper
            && !BlockHelper.IsStairs(blockData);
    }

    private bool IsPreventOpen(ComponentChest chest, Vector3i chestPosition, bool checkDupleNeighbor = false)
    {
        if (IsOcelotOnChest(chestPosition) || IsBlockAboveChest(chestPosition))
        {
            return true;
        }

        // The partner is checked only for a primary chest and only when asked. The recursive call
        // passes false, so recursion stops after one level.
        if (chest.DupleNeighbor != null && chest.IsPrimary && checkDupleNeighbor)
        {
            var blockEntity = chest.DupleNeighbor.Entity.FindComponent<ComponentBlockEntity>();
            // A partner without a block entity is treated as blocked.
            if (blockEntity == null)
            {
                return true;
            }

            return IsPreventOpen(chest.DupleNeighbor, blockEntity.Coordinates);
        }

        return false;
    }

    /// <summary>
    /// Picks are uniform over entries, so a repeated id is proportionally likelier: Emerald_Ore,
    /// listed three times, comes up three times as often as a single entry.
    /// </summary>
    private ItemId[] _chestLoot =
    {
        ItemId.TNT, ItemId.Torch, ItemId.Bow, ItemId.Flint_and_Steel, ItemId.Shears, ItemId.Gold_Ingot, ItemId.Arrow, ItemId.Bone, ItemId.Cake_Block, ItemId.Cake_Block,
        ItemId.Bucket, ItemId.Lava_Bucket, ItemId.Iron_Ingot, ItemId.Clay, ItemId.String, ItemId.Cookie, ItemId.Egg, ItemId.Gold_Ingot, ItemId.Leather, ItemId.Diamond_Helmet, ItemId.Diamond_Chestplate, ItemId.Diamond_Leggings,
        ItemId.Diamond_Boots, ItemId.Iron_Boots, ItemId.Iron_Chestplate, ItemId.Iron_Helmet, ItemId.Iron_Leggings, ItemId.Iron_Pickaxe, ItemId.Iron_Shovel,
        ItemId.Iron_Sword, ItemId.Iron_Hoe, ItemId.Iron_Axe, ItemId.Diamond_Hoe, ItemId.Diamond_Shovel, ItemId.Diamon_Pickaxe, ItemId.Diamon_Axe, ItemId.Diamond_Sword,
        ItemId.Leather_Boots, ItemId.Leather_Cap, ItemId.Leather_Pants, ItemId.Leather_Tunic, ItemId.Bread, ItemId.Seeds, ItemId.Gunpowder,

        ItemId.Bed, ItemId.Lapis_Lazuli_Block, ItemId.Pumpkin_Pie,

        ItemId.Rabbit_Stew,
        ItemId.Pumpkin_Seeds, ItemId.Melon_Seeds, ItemId.Carrot_Item, ItemId.Potato_Item, ItemId.Beetroot_Seeds, ItemId.Mushroom_Stew,

        ItemId.Emerald_Ore, ItemId.Emerald_Ore, ItemId.Emerald_Ore,

        ItemId.Saddle,
        ItemId.HorseArmorDiamond, ItemId.HorseArmorGolden, ItemId.HorseArmorIron,
        ItemId.ElephantArmorDiamond, ItemId.ElephantArmorGolden, ItemId.ElephantArmorIron,

        ItemId.Ender_Pearl,

        ItemId.Blaze_Powder, ItemId.Magma_Cream
    };

    private List<Item> GetCeneratedChestItems()
    {
        List<Item> items = new List<Item>();
        // The item count is a normal sample around 3.3, truncated to int and capped at 10. A
        // sample of 3.7 gives 3 items. A count of zero or less gives an empty list and no coins.
        int random = Math.Min((int)_random.NormalFloat(3.3f, 0.5f), 10);
        for (int i = 0; i < random; i++)
        {
            ItemId id = _chestLoot[_random.UniformInt(0, _chestLoot.Length - 1)];
            Item item = Utils.GetItemClone(id);
            if (item.MaxStackCount > 1)
            {
                // Stackable items get between a quarter and half of their maximum. A maximum of 64
                // gives UniformInt(16, 31).
                item.StackCount = _random.UniformInt(item.MaxStackCount / 4, (item.MaxStackCount / 2) - 1);
            }

            items.Add(item);
        }

        // Coins are added only when at least one other item was generated.
        if (items.Count > 0)
        {
            Item coins = Utils.GetItemClone(ItemId.Coin);
            coins.StackCount = _random.UniformInt(10, coins.MaxStackCount - 1);
            items.Add(coins);
        }

        return items;
    }
}
