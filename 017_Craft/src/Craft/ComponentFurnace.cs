/*
 * Runs a furnace block entity. Each game tick it burns fuel and, while an ingredient and a fuel
 * item are present, advances a 200-tick cooking counter that turns one ingredient into the cooked
 * item CraftManager gives for it. Four public slot fields (ingredient, fuel, a second fuel slot
 * and product) hold the live state; Load, Save and DropAllItems copy them to and from the base
 * Items array. Players at the window and hoppers add and take items, and every added ingredient or
 * fuel goes through the shared Internal methods. A fuel entry with zero items stays in the fuel
 * slot as the one still burning. Changes in burning state swap the world block between furnace and
 * burning furnace, and analytics events report completed and canceled cooking.
 */
using System;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Game.GameLogic.Crafting;
using XCraft.Craft.Helpers;
using XCraft.Craft.Inventory;
using XCraft.Craft.Items;
using XCraft.Craft.Redstone;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    public class ComponentFurnace : ComponentInventoryBase, IUpdateable
    {
        /// <summary>
        /// Ticks of cooking per item. Progress is reported as m_cookingTick / CookedTime, so 100
        /// ticks reads as 0.5.
        /// </summary>
        private const int CookedTime = 200;
        /// <summary>
        /// Positions of the four slots in the base Items array; the slot fields below mirror these
        /// entries.
        /// </summary>
        private const int IngredientSlotIndex = 0;

        private const int FuelSlotIndex = 1;

        private const int ProductSlotIndex = 2;
        private const int AdditionalFuelSlotIndex = 3;
        private static Core.IXCraftLogger Logger;

        /// <summary>
        /// Ticks left in the current fuel's burn. StartCooking sets it from the fuel's BurningTime
        /// and Cook counts it down by one per tick.
        /// </summary>
        private int m_burningTick;

        /// <summary>
        /// Ticks of progress on the current ingredient item, from 0 up to CookedTime, where one
        /// item is cooked and the count resets.
        /// </summary>
        private int m_cookingTick;

        /// <summary>
        /// Id of the fuel that StartCooking last lit. TakeProduct sends it with the analytics
        /// event; null means no fuel is recorded.
        /// </summary>
        private ItemId? _usedFuelForCurrentProduct = null;

        /// <summary>
        /// Live slot contents. Items only holds them after Save or DropAllItems copies them back,
        /// and Load reads them from Items.
        /// </summary>
        public XCraft.Craft.Items.Item Ingredient;
        public XCraft.Craft.Items.Item Fuel;
        public XCraft.Craft.Items.Item AdditionalFuel;
        public XCraft.Craft.Items.Item Product;

        /// <summary>
        /// Each event starts with an empty handler, so the code invokes them without null checks.
        /// </summary>
        public event Action<XCraft.Craft.Items.Item, FurnaceSlot> OnSlotChanged = (a, b) => { };
        public event Action<XCraft.Craft.Items.Item> OnFuelUse = (a) => { };
        public event Action<XCraft.Craft.Items.Item> OnCook = (a) => { };
        public event Action<float> OnBurning = (a) => { };
        public event Action<float> OnCooking = (a) => { };

        /// <summary>
        /// Last state that SetBurningState applied; the block is only rewritten when the state
        /// flips. It starts false after loading, so the first burning tick sets the block again.
        /// </summary>
        private bool m_lastBurningState = false;

        protected override bool CanHaveNullItem
        {
            get { return true; }
        }

        public override byte Level
        {
            get { return ItemSignalCalculator.CalculateFurnaceSignal(this); }
        }

        public int UpdateOrder
        {
            get { return 0; }
        }

        static ComponentFurnace()
        {
            Logger = Core.LoggerFactory.GetLogger<ComponentFurnace>("Craft");
        }

        /// <summary>
        /// Cook runs only on tick frames, so every tick count here is in game ticks, not frames or
        /// seconds.
        /// </summary>
        public void Update(float dt)
        {
            if (SubsystemTime.IsTick)
                Cook();
        }


        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary,
            CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);

            m_burningTick = valuesDictionary.GetValue<int>("BurningTick");
            m_cookingTick = valuesDictionary.GetValue<int>("CookingTick");

            // A missing key reads as 0; an id equal to Air is taken as no fuel recorded and
            // becomes null.
            _usedFuelForCurrentProduct =
                (ItemId?) valuesDictionary.GetValue<int>("UsedFuelForCurrentProduct", 0);
            if (_usedFuelForCurrentProduct == ItemId.Air)
            {
                _usedFuelForCurrentProduct = null;
            }

            // The slot fields refer to the loaded Items entries, and CanHaveNullItem lets any of
            // them be null.
            Ingredient = Items[IngredientSlotIndex];
            Fuel = Items[FuelSlotIndex];
            Product = Items[ProductSlotIndex];
            AdditionalFuel = Items[AdditionalFuelSlotIndex];
        }

        public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary,
            CoreEntity.EntityToIdMap entityToIdMap)
        {
            // The slot fields are written back before the base saves Items, so the saved slots
            // match the live state.
            Items[IngredientSlotIndex] = Ingredient;
            Items[FuelSlotIndex] = Fuel;
            Items[ProductSlotIndex] = Product;
            Items[AdditionalFuelSlotIndex] = AdditionalFuel;

            base.Save(valuesDictionary, entityToIdMap);

            valuesDictionary.SetValue("CookingTick", m_cookingTick);
            valuesDictionary.SetValue("BurningTick", m_burningTick);

            // A null record writes no key, so Load reads its default for it.
            if (_usedFuelForCurrentProduct.HasValue)
            {
                valuesDictionary.SetValue("UsedFuelForCurrentProduct", (int) _usedFuelForCurrentProduct.Value);
            }
        }

        public override void DropAllItems(Core.Vector3 position)
        {
            // A fuel entry with no items is only the one still burning, so it is cleared and not
            // dropped. A null Fuel compares false here and stays null.
            if (Fuel?.StackCount < 1)
                Fuel = null;

            Items[IngredientSlotIndex] = Ingredient;
            Items[FuelSlotIndex] = Fuel;
            Items[ProductSlotIndex] = Product;
            Items[AdditionalFuelSlotIndex] = AdditionalFuel;

            base.DropAllItems(position);
        }

        /// <summary>
        /// Does nothing. The slot fields are kept in step with Items only in Load, Save and
        /// DropAllItems.
        /// </summary>
        protected override void UpdateItemsAfterRemoving(XCraft.Craft.Items.Item item)
        {
        }


        public void RemoveFuelByHopper()
        {
            RemoveFuel();
            // RemoveFuel may leave a burning zero-count fuel in place, but the window is still
            // told the slot is empty.
            OnSlotChanged(null, FurnaceSlot.Fuel);
        }

        public void RemoveProductByHopper()
        {
            Product = null;
            OnSlotChanged(null, FurnaceSlot.Product);
        }

        /// <summary>
        /// Whether the furnace took the ingredient from a hopper: only one that cooks, as at the window.
        /// </summary>
        public bool AddIngredientFromHopper(XCraft.Craft.Items.Item fuel, int count)
        {
            // The item must have a furnace recipe and fit the slot. The window is notified only
            // when the item was taken.
            if (!Cooks(fuel) || !AddIngredientInternal(fuel, count))
                return false;
            OnSlotChanged(Ingredient, FurnaceSlot.Ingredient);
            return true;
        }

        /// <summary>
        /// Whether the furnace took the fuel from a hopper: only one that burns, as at the window, and
        /// only where the window would take it (AddFuelInternal).
        /// </summary>
        public bool AddFuelFromHopper(XCraft.Craft.Items.Item fuel, int count)
        {
            // Fires the slot event only after the fuel was stored, with the main Fuel entry even
            // when the item went to the second slot.
            if (!Burns(fuel) || !AddFuelInternal(fuel, count))
                return false;
            OnSlotChanged(Fuel, FurnaceSlot.Fuel);
            return true;
        }

        /// <summary>
        /// Whether the item cooks (it has a furnace recipe): the ingredient the furnace takes.
        /// </summary>
        public static bool Cooks(XCraft.Craft.Items.Item item) => CraftManager.Instance.GetCookedItem(item) != null;

        /// <summary>
        /// Whether the item burns (it has a burning time): the fuel the furnace takes.
        /// </summary>
        public static bool Burns(XCraft.Craft.Items.Item item) => item.BurningTime != 0;

        public void AddIngredient(ComponentInventory componentInventory, XCraft.Craft.Items.Item ingredient, int count)
        {
            // Nothing happens unless the inventory holds at least count items. They are removed
            // once the furnace has taken them.
            if (componentInventory.ItemAvailableStack(ingredient) < count)
                return;
            if (AddIngredientInternal(ingredient, count))
                componentInventory.RemoveItem(ingredient, count, true, true, true);
        }

        public bool AddIngredientInternal(XCraft.Craft.Items.Item ingredient, int count)
        {
            // An empty slot takes a clone of the passed item and restarts progress. Otherwise the
            // stack grows only for the same ItemId and within the max stack size; decor is not
            // compared here.
            if (Ingredient == null)
            {
                Ingredient = ingredient.Clone();
                Ingredient.BackpackId = ComponentFurnace.IngredientSlotIndex;
                m_cookingTick = 0;
                return true;
            }

            return Ingredient.ItemId == ingredient.ItemId && IncrementItem(Ingredient, count);
        }

        public void AddFuel(ComponentInventory componentInventory, XCraft.Craft.Items.Item fuel, int count)
        {
            // Same as AddIngredient: nothing happens unless the inventory holds count items, and
            // they are removed only when the furnace took them.
            if (componentInventory.ItemAvailableStack(fuel) < count)
                return;
            if (AddFuelInternal(fuel, count))
                componentInventory.RemoveItem(fuel, count, true, true, true);
        }

        /// <summary>
        /// The fuel the window's fuel slot shows and TakeFuel hands: the fuel slot's stack while it
        /// holds items, else the second slot's (the fuel that comes next), else the burning one.
        /// </summary>
        public XCraft.Craft.Items.Item ShownFuel => Fuel?.StackCount > 0 ? Fuel : AdditionalFuel ?? Fuel;

        public bool AddFuelInternal(XCraft.Craft.Items.Item fuel, int count)
        {
            // A fuel goes only onto the stack the slot shows, or where it shows none with items, so
            // no stack waits hidden behind another.
            if (ShownFuel?.StackCount > 0 && !ShownFuel.IsSameItemDecorOnly(fuel))
                return false;
            if (Fuel == null)
            {
                // With an ingredient waiting, a lava bucket becomes an empty bucket in the fuel
                // slot carrying the lava's burning time, and a fresh lava bucket goes into the
                // second slot.
                if (fuel.ItemId == ItemId.Lava_Bucket)
                {
                    if (Ingredient != null)
                    {
                        AddEmptyBucketFromLavabucket(fuel.BurningTime);
                    }
                    else
                    {
                        Fuel = fuel.Clone();
                    }
                }
                else
                {
                    Fuel = fuel.Clone();
                }

                Fuel.BackpackId = ComponentFurnace.FuelSlotIndex;
                // Fuel placed into an empty slot lights at once if an ingredient waits, which uses
                // up one item of it.
                if (Ingredient != null)
                {
                    StartCooking();
                }
            }
            else
            {
                // Same item and decor merge into the main stack, and the add fails rather than
                // going over the max stack size.
                if (Fuel.ItemId == fuel.ItemId && Fuel.DecorId == fuel.DecorId)
                {
                    return IncrementItem(Fuel, count);
                }
                else
                {
                    // A fuel that does not match the main slot, which then holds only the burning
                    // one, goes to the second slot, onto its stack or in place of one with no items.
                    if (AdditionalFuel != null && AdditionalFuel.ItemId == fuel.ItemId &&
                        AdditionalFuel.DecorId == fuel.DecorId)
                    {
                        return IncrementItem(AdditionalFuel, count);
                    }
                    else
                    {
                        AdditionalFuel = fuel.Clone();
                        AdditionalFuel.BackpackId = AdditionalFuelSlotIndex;
                    }
                }
            }
            return true;
        }

        public void TakeProduct(ComponentPlayer componentPlayer)
        {
            // Experience is rolled over the whole product stack, and the same amount is reported
            // to analytics and given to the player.
            var exp = (int) GetExpAfterCooked(Product);
            FirebaseAnalyticsManager.Instance.GetEvent<CraftItemEvent>().SendEvent(Product,
                CraftType.Furnace,
                exp,
                _usedFuelForCurrentProduct,
                OperationResultEnum.Complete);

            // The fuel record is kept while an ingredient remains, so later products still report
            // it.
            if (Ingredient == null) _usedFuelForCurrentProduct = null;

            componentPlayer.ComponentLevel.ChangeExperience(exp);
            CheckSlot(componentPlayer, Product);

            // CheckSlot leaves the product at zero items, and the empty product is then cleared.
            if (Product.StackCount == 0)
                Product = null;
        }

        public void TakeIngridient(ComponentPlayer componentPlayer)
        {
            // Taking the ingredient reports a canceled cook even when no cooking was under way.
            SendCookingCanceledEvent();
            CheckSlot(componentPlayer, Ingredient);

            // Progress resets only when the whole ingredient stack is gone, which CheckSlot always
            // causes.
            if (Ingredient.StackCount == 0)
            {
                Ingredient = null;
                m_cookingTick = 0;
                OnCooking(0);
            }
        }

        public void TakeFuel(ComponentPlayer componentPlayer)
        {
            // The main stack is handed over while it has items; otherwise the second slot's fuel
            // is handed over. A zero-count burning fuel with an empty second slot hands nothing
            // but still goes through RemoveFuel.
            if (Fuel.StackCount > 0)
            {
                SendCookingCanceledEvent();
                CheckSlot(componentPlayer, Fuel);
            }
            else if (AdditionalFuel != null)
            {
                SendCookingCanceledEvent();
                CheckSlot(componentPlayer, AdditionalFuel);
            }

            RemoveFuel();
        }

        public void RemoveFuel()
        {
            // An empty bucket, or a fuel with no burn under way, is removed outright. A burning
            // fuel is kept at zero items so its burn runs on, and Cook still reads its
            // BurningTime.
            if (Fuel.ItemId == ItemId.Bucket || m_burningTick == 0)
                Fuel = null;

            if (Fuel != null)
                Fuel.StackCount = 0;

            AdditionalFuel = null;
        }

        private void SetBurningState(bool burningState)
        {
            // Acts only when the state changes. The block is rewritten only if its chunk is loaded
            // and valid and the cell does not already hold the wanted block.
            if (m_lastBurningState != burningState)
            {
                m_lastBurningState = burningState;
                ItemId defaultContents = burningState ? ItemId.Burning_Furnace : ItemId.Furnace;
                Vector3i coordinates = Entity.FindComponent<ComponentBlockEntity>(true).Coordinates;
                var chunkAtCell = SubsystemTerrain.Terrain.GetChunkAtCell(coordinates.X, coordinates.Z);
                if (chunkAtCell != null && chunkAtCell.State == TerrainChunkState.Valid)
                {
                    var cellContentsFast = (ItemId) (short)
                        SubsystemTerrain.Terrain.GetCellContentsFast(coordinates.X, coordinates.Y, coordinates.Z);
                    if (cellContentsFast != defaultContents)
                    {
                        int cellValue =
                            SubsystemTerrain.Terrain.GetCellValue(coordinates.X, coordinates.Y, coordinates.Z);
                        // ReplaceContents writes the new block id into the existing cell value
                        // rather than building a new one.
                        SubsystemTerrain.ChangeCell(coordinates.X, coordinates.Y, coordinates.Z,
                            Terrain.ReplaceContents(cellValue, (short) defaultContents));
                    }
                }
            }
        }

        private void Cook()
        {
            // Burning is tracked only for a real fuel. While Fuel is null or an empty bucket, the
            // else branch drains cooking progress by one tick per tick.
            if (Fuel != null && Fuel.ItemId != ItemId.Bucket)
            {
                if (m_burningTick > 0)
                {
                    m_burningTick--;
                    // Example: a fuel with BurningTime 1600 and 800 ticks left reports 0.5.
                    OnBurning(m_burningTick / (float) Fuel.BurningTime);
                    SetBurningState(true);
                }
                else
                {
                    // A burnt-out fuel with items left lights the next one only when an ingredient
                    // is waiting; otherwise the furnace stays unlit and keeps its fuel.
                    if (Fuel.StackCount > 0 && Fuel.BurningTime != 0)
                    {
                        if (Ingredient != null)
                        {
                            if (Fuel.ItemId == ItemId.Lava_Bucket)
                            {
                                AddEmptyBucketFromLavabucket(Fuel.BurningTime);
                            }

                            StartCooking();
                        }
                    }
                    else if (AdditionalFuel != null)
                    {
                        // The second slot is used once the main stack is out. A lava bucket there
                        // goes through the empty-bucket path, and any other fuel moves into the
                        // main slot to be lit on a later tick.
                        if (AdditionalFuel.ItemId == ItemId.Lava_Bucket)
                        {
                            AddEmptyBucketFromLavabucket(AdditionalFuel.BurningTime);
                        }
                        else
                        {
                            Fuel = AdditionalFuel.Clone();
                            AdditionalFuel = null;
                        }

                        Fuel.BackpackId = FuelSlotIndex;
                    }
                    else
                    {
                        // With no fuel left anywhere, the slot is cleared so cooking stops.
                        m_burningTick = 0;
                        Fuel = null;
                    }

                    // Ticks spent without a running burn turn the world block back to a plain
                    // furnace.
                    if (m_burningTick <= 0)
                    {
                        SetBurningState(false);
                    }
                }
            }
            else
            {
                if (m_cookingTick > 0)
                {
                    m_cookingTick--;
                    OnCooking((float) m_cookingTick / CookedTime);
                }
            }

            // Progress advances whenever an ingredient and any fuel entry are present, including a
            // zero-count burning one.
            if (Ingredient != null && Fuel != null)
            {
                // A full product stack, or one of another item than the ingredient cooks into, pauses
                // cooking, so the tick count does not advance.
                if (Product == null || Product.StackCount < Product.MaxStackCount
                    && Product.IsSameItemDecorOnly(CraftManager.Instance.GetCookedItem(Ingredient)))
                {
                    m_cookingTick++;
                    OnCooking(m_cookingTick / (float) CookedTime);

                    // True exactly when the counter reaches CookedTime. Example: the 200th
                    // advancing tick makes one product and resets the counter to 0.
                    if (Math.Abs(m_cookingTick - CookedTime) == 0)
                    {
                        if (Product == null)
                        {
                            // The first product is a clone of the recipe result; later ones only
                            // grow the stack by one, and the full-stack check above keeps it
                            // within its maximum.
                            Product = CraftManager.Instance.GetCookedItem(Ingredient).Clone();
                            Product.BackpackId = IngredientSlotIndex;
                        }
                        else
                            IncrementItem(Product, 1);


                        // Cooking this sponge variant while an empty bucket sits in the second
                        // slot turns that bucket into a water bucket.
                        if (AdditionalFuel?.ItemId == ItemId.Bucket && Ingredient.ItemId == ItemId.Sponge &&
                            Ingredient.DecorId == 1)
                        {
                            AdditionalFuel = Utils.GetItemClone(ItemId.Water_Bucket, 0);
                            AdditionalFuel.BackpackId = AdditionalFuelSlotIndex;
                            OnFuelUse(Fuel);
                        }

                        DecrementItem(Ingredient, 1);

                        m_cookingTick = 0;

                        // The ingredient slot is cleared once its last item is cooked, so the next
                        // ingredient can start fresh.
                        if (Ingredient.StackCount == 0)
                            Ingredient = null;

                        OnCook(Product);
                    }
                }
            }
        }

        private void AddEmptyBucketFromLavabucket(int burningTime)
        {
            // The bucket is a one-item stack carrying the lava's burning time, so StartCooking
            // burns for that long and takes the bucket's count to 0.
            Fuel = new Item(1, ItemId.Bucket, 0, false, null, burningTime, 1, 0, 15, 15, "");
            AdditionalFuel = Utils.GetItemClone(ItemId.Lava_Bucket, 0);
            AdditionalFuel.BackpackId = AdditionalFuelSlotIndex;
        }

        private bool IncrementItem(XCraft.Craft.Items.Item item, int count)
        {
            // All or nothing. Example: a stack of 60 with max 64 refuses 5 and stays at 60.
            if (item.StackCount + count > item.MaxStackCount)
                return false;

            item.StackCount += count;
            return true;
        }

        private void DecrementItem(XCraft.Craft.Items.Item item, int count)
        {
            item.StackCount -= count;
            // The count is not clamped; a negative result is only logged.
            if (item.StackCount < 0)
                Logger.LogError($"Item with id {item.ItemId} has stack count < 0");
        }


        private void CheckSlot(ComponentPlayer componentPlayer, XCraft.Craft.Items.Item item)
        {
            // As many items as the player's inventory can take go into it, and the rest are thrown
            // near the player. Example: 10 items with room for 6 gives 6 to the inventory, throws
            // 4, and leaves the slot item at 0.
            int addCount = componentPlayer.ComponentMiner.Inventory.CanSwapCount(item);
            XCraft.Craft.Items.Item itemCopy = item.Clone();
            if (addCount > 0)
            {
                int leftCount = itemCopy.StackCount - addCount;
                itemCopy.StackCount = addCount;
                componentPlayer.ComponentMiner.Inventory.AddItem(itemCopy);
                DecrementItem(item, addCount);

                if (leftCount > 0)
                {
                    item.StackCount = leftCount;
                    componentPlayer.ThrowItems?.ThrowItemToWorldLikePickable(item.Clone(), 12f, 1.5f,
                        ThrowItemType.DropNearPlayer);
                    DecrementItem(item, item.StackCount);
                }
            }
            else
            {
                componentPlayer.ThrowItems?.ThrowItemToWorldLikePickable(itemCopy, 12f, 1.5f,
                    ThrowItemType.DropNearPlayer);
                DecrementItem(item, item.StackCount);
            }
        }

        /// <summary>
        /// Experience per cooked item by product type, times the stack size. Products not listed,
        /// and the listed decor variants that do not match, give 0.
        /// </summary>
        private float GetExpAfterCooked(XCraft.Craft.Items.Item item)
        {
            float exp;

            switch (item.ItemId)
            {
                case ItemId.Stone:
                case ItemId.Glass:
                case ItemId.Coal:
                    exp = 0.1f;
                    break;

                case ItemId.Stone_Bricks:
                    exp = item.DecorId == 0 ? 0.1f : 0;
                    break;

                case ItemId.Wooden_Planks:
                    exp = 0.15f;
                    break;

                case ItemId.Sponge:
                    exp = item.DecorId == 0 ? 0.15f : 0;
                    break;

                case ItemId.Dye:
                    exp = item.DecorId == 2 || item.DecorId == 4 ? 0.2f : 0;
                    break;

                case ItemId.Brick:
                    exp = 0.3f;
                    break;

                case ItemId.Hardened_Clay:
                case ItemId.Cooked_Porkchop:
                case ItemId.Cooked_Fish:
                case ItemId.Steak:
                case ItemId.Cooked_Chicken:
                case ItemId.Baked_Potato:
                case ItemId.Cooked_Rabbit:
                case ItemId.Cooked_Bear:
                case ItemId.Cooked_Lion:
                    exp = 0.35f;
                    break;

                case ItemId.Gold_Nugget:
                case ItemId.Iron_nugget:
                    exp = 0.1f;
                    break;

                case ItemId.Iron_Ingot:
                    exp = 0.7f;
                    break;

                case ItemId.Diamond:
                case ItemId.Gold_Ingot:
                case ItemId.Emerald:
                    exp = 1;
                    break;

                default:
                    exp = 0;
                    break;
            }

            exp *= item.StackCount;
            // The fractional part becomes one extra point with matching chance. Example: 3 iron
            // ingots give 2.1, so 2 points, and 3 when the random roll falls below 0.1.
            var result = (int) exp + (RandomManager.NextFloat() < exp - (int) exp ? 1 : 0);

            return result;
        }

        private void SendCookingCanceledEvent()
        {
            // A cancel event carries no item, experience or fuel.
            FirebaseAnalyticsManager.Instance.GetEvent<CraftItemEvent>().SendEvent(null,
                CraftType.Furnace,
                0,
                null,
                OperationResultEnum.Cancel);
        }

        private void StartCooking()
        {
            // Lighting a fuel restarts the burn at its full BurningTime, records its id for the
            // product's analytics event and takes one item from its stack.
            m_burningTick = Fuel.BurningTime;

            _usedFuelForCurrentProduct = Fuel.ItemId;
            DecrementItem(Fuel, 1);

            OnFuelUse(Fuel);
        }
    }
}
