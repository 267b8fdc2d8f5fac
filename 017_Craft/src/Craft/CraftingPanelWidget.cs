/*
 * Builds and runs a crafting panel: it works out which recipes the player's inventory can make,
 * lists their outputs in a scrollable grid, lays the chosen recipe's ingredients into a 2x2 or 3x3
 * recipe grid, and crafts it when the craft button is pressed. InitContent must run first, because
 * it looks up every child widget that the other methods use. InitializeRecipes then fills
 * _recipesWithResultCount through LoadRecipes. The output grid, the recipe grid, the crafting step
 * and the frame-by-frame Update all read that list. After a successful craft the list is rebuilt,
 * and the panel starts two animations that Update advances each frame: ingredient icons flying out
 * of the recipe grid, and the selected output icon briefly growing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Analytics.FirebaseAnalytics;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Game.GameLogic.Crafting;
using XCraft.Craft.Game.GameLogic.Crafting.Recipes;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using XCraft.Craft.Widgets.GameWindow.Inventory.Panels;
using XCraft.Craft.Widgets.GameWindow.Rendering;
using IRecipe = XCraft.Craft.Game.GameLogic.Crafting.IRecipe;

namespace Craft
{
    /// <summary>
    /// Keeps the ordered recipe list, the recipe currently in the grid, and the label and animation
    /// timers across frames. Each frame, Update turns clicks into label changes or crafts.
    /// </summary>
    class CraftingPanelWidget : InventoryPanelWidget
    {
        public const float SelectedItemToCraftButtonSize = 110f;

		/// <summary>
		/// Semi-transparent grey tint that MarkNotAvailableSlots puts on recipe slots whose
		/// ingredient the inventory lacks. SetRecipeValue resets slots to white before tinting
		/// again.
		/// </summary>
		public static readonly Color ColorLackRecipeItem = new Color(220, 220, 220, 150);

        /// <summary>
        /// Time in seconds, compared against Time.RealTimeFrame in Update, after which the
        /// item-to-craft label is blanked.
        /// </summary>
        public const double SecondsToHideLabel = 2;

        public const int LengthRecipeDefault = 2;

		public const int LengthRecipeCraftTable = 3;

        private const int InventoryCraftingSize = 4;

		private const float RecipeBlockIconSize = 40f;

        /// <summary>
        /// Icons currently flying from the recipe grid. StartCraftAnimation adds to it and
        /// UpdateCraftAnimation moves them.
        /// </summary>
        private readonly List<MovingWidget<BlockIconWidget>> _movingWidgets = new List<MovingWidget<BlockIconWidget>>();

        /// <summary>
        /// One entry per distinct output item the player can at least partly make. Entries with a
        /// nonzero ResultCount come first, and those with zero come after them.
        /// </summary>
        private List<RecipeWithCountResult> _recipesWithResultCount = new List<RecipeWithCountResult>();

        /// <summary>
        /// Recipe currently laid out in the recipe grid. The craft button crafts this recipe; it
        /// stays null until SetRecipeValue runs.
        /// </summary>
        private XCraft.Craft.Game.GameLogic.Crafting.IRecipe _recipeToCraft;

        /// <summary>
        /// Time the item-to-craft label was last set. Update clears the label once it is older than
        /// SecondsToHideLabel.
        /// </summary>
        private double _messageStartTime;

		/// <summary>
		/// Start time of the output-icon grow animation, or null when that animation is not
		/// running.
		/// </summary>
		private double? _startCraftAnimationTime;

		public override GameWindowWidgetType WindowWidgetType => GameWindowWidgetType.CraftingPanel;

		private GridPanelWidget _recipeGrid;

        private GridPanelWidget _possibleCraftedItemsGrid;

        private BlockIconButtonWidget _selectedItemToCraftButton;

        private LabelWidget _selectedItemToCraftLabel;

        private BitmapButtonWidget _craftButton;

        private LabelWidget _itemToCraftLabel;

		private ScrollPanelWidget _craftedItemsScroll;

		/// <summary>
		/// Rebuilds _recipesWithResultCount from every recipe CraftManager knows. A recipe is kept
		/// only if it fits the current recipe grid, at least one of its stacked ingredients is in
		/// the inventory, and no recipe already kept has the same output item. For that reason,
		/// when two recipes make one item, only the one met first is listed.
		/// </summary>
		private void LoadRecipes(ComponentInventory inventory)
        {
			_recipesWithResultCount.Clear();

			bool isSameRecipe;

			var craftManager = CraftManager.Instance;

            var recipes = craftManager.GetCraftRecipes().ToList();

			for (int i = 0; i < recipes.Count; i++)
            {
                var recipe = recipes[i];
                isSameRecipe = false;

				ShapedRecipes shapedRecipe = recipe as ShapedRecipes;
				List<SortedItem> stackedRecipeIngridients = CraftManager.Instance.StackRecipeIngredients(shapedRecipe);
                Item outputItem = recipe.GetOutputItem();

				bool availableByItems = CraftManager.Instance.IsAnyRecipeIngredientAvailable(inventory, stackedRecipeIngridients);

                // A 3x3 recipe such as size 9 is dropped while the grid is 2x2, which has 4 cells.
                if(recipe.GetRecipeSize() > _recipeGrid.RowsCount * _recipeGrid.ColumnsCount) continue;

				// Skips a recipe object that is already listed, compared by reference.
				var recipeWithCount = _recipesWithResultCount.SingleOrDefault(r => r.Recipe == recipe);

                if(recipeWithCount != null)
                    continue;

                if(!availableByItems)
                    continue;

                //Пропускаем случай, когда рецепты создают один и тот же предмет
                if(_recipesWithResultCount.Count == 0)
                {
                    // The first recipe that passes has nothing to compare against, so it is added
                    // without the same-output check.
                    var availableOutput = craftManager.GetRecipeAvailableOutput(inventory, recipe,
                        stackedRecipeIngridients);

                    _recipesWithResultCount.Add(new RecipeWithCountResult(recipe, availableOutput));

                    continue;
                }

				// Stops at the first listed recipe with the same output item. isSameRecipe then
				// stays true and the current recipe is not added.
				foreach (var r in _recipesWithResultCount)
                {
                    isSameRecipe = r.Recipe.GetOutputItem().IsSameItem(recipes[i].GetOutputItem());

                    if(isSameRecipe)
                        break;
                }

                if(!isSameRecipe)
                {
                    var availableOutput = craftManager.GetRecipeAvailableOutput(inventory, recipe,
                        stackedRecipeIngridients);

                    _recipesWithResultCount.Add(new RecipeWithCountResult(recipe, availableOutput));
                }
            }

            // Moves the zero-count recipes to the end while keeping their relative order. Example:
            // counts [0, 3, 0, 1] become [3, 1, 0, 0].
            var last = _recipesWithResultCount.Where(t => t.ResultCount == 0).ToList();

            //Удаляем рецепты, по которым нельзя скрафтить предметы
            _recipesWithResultCount.RemoveAll(r => r.ResultCount == 0);

            //Добавляем в конец
            _recipesWithResultCount.AddRange(last);

            InitializePossibleCraftedItemsGrid();
        }

		/// <summary>
		/// Rebuilds the output-item buttons, filling row by row from the start of
		/// _recipesWithResultCount. At most RowsCount * ColumnsCount entries are shown, and the
		/// loop stops once every list entry has a button.
		/// </summary>
		private void InitializePossibleCraftedItemsGrid()
        {
			int length = _recipesWithResultCount.Count;

			int j = 0;

            _possibleCraftedItemsGrid.Children.Clear();

            // Sizes the scroll area for the number of buttons that will actually be placed, capped
            // by the grid's cell count.
            FullInventory.InitializeScroll(MathUtils.Min(length, _possibleCraftedItemsGrid.ColumnsCount * _possibleCraftedItemsGrid.RowsCount),_craftedItemsScroll,
                _possibleCraftedItemsGrid.ColumnsCount, true, false);

            if(length == 0)
                return;

            // j walks the recipe list while i and k walk rows and columns. For example, with 4
            // columns, entry 5 lands in column 1 of row 1.
            for (int i = 0; i < _possibleCraftedItemsGrid.RowsCount; i++)
            {
                for (int k = 0; k < _possibleCraftedItemsGrid.ColumnsCount; k++)
                {
                    var rec = _recipesWithResultCount[j];

                    if(rec == null)
                        continue;

                    var recipeId = rec.Recipe.Id;

                    var possibleCraftedItem = _possibleCraftedItemsGrid.Children.OfType<BlockIconButtonWidget>()
						.SingleOrDefault(w =>
                        {
                            var recipe = w.Tag as XCraft.Craft.Game.GameLogic.Crafting.IRecipe;
							return recipe != null && recipe.Id == recipeId;
						});

                    if(possibleCraftedItem == null)
                    {
                        possibleCraftedItem = new BlockIconButtonWidget
                        {
                            Size = InventorySlotData.NormalSizeSlot,
                            Margin = InventorySlotData.MargingSlot,
                            HideItemHealth = true,
                            HideItemCount = true
                        };

                        // Clicking a button reads the recipe back from the Tag set below, puts it
                        // into the recipe grid, shows its name and output, and makes the craft
                        // button visible.
                        possibleCraftedItem.OnClicked += () =>
                        {
                            var selectedRecipe = possibleCraftedItem.Tag as IRecipe;

                            SetRecipeValue(selectedRecipe);

                            DisplayOutputItemNameOnItemToCraftLabel(selectedRecipe);

                            DisplayOneCraftedItem(selectedRecipe?.GetOutputItem());

                            _craftButton.IsVisible = true;

                        };

                        possibleCraftedItem.Item = rec.Recipe.GetOutputItem();

                        possibleCraftedItem.Tag = rec.Recipe;

                        // The button caption shows how many outputs the inventory can make, as
                        // computed by CraftManager in LoadRecipes.
                        possibleCraftedItem.Text = rec.ResultCount.ToString();

                        _possibleCraftedItemsGrid.Children.Add(possibleCraftedItem);

                        _possibleCraftedItemsGrid.SetWidgetCell(possibleCraftedItem, new Vector2i(k, i));
                    }

					// Ends both loops once every entry has a cell, so an index past the end of the
					// list is never read.
					if (++j >= length)
					{
						return;
					}
				}
            }
        }

		/// <summary>
		/// Lays the recipe's input items into the recipe grid, tints slots whose ingredient is
		/// short, stores the recipe as the one to craft, and shows its output on the craft button
		/// and the selected-item display. Slot children are in row-major order, as created by
		/// InitializeRecipeGrid.
		/// </summary>
		private void SetRecipeValue(IRecipe recipe)
        {
			ClearRecipeGrid();

			// Resets the tint left by an earlier MarkNotAvailableSlots before the new recipe is
			// tinted.
			foreach (BlockIconButtonWidget child in _recipeGrid.Children.Cast<BlockIconButtonWidget>())
            {
				child.BlockIcon.Color = Color.White;
			}

			int recipeSize = recipe.GetRecipeSize();
            var inputItems = recipe.GetInputItems();

            int slotsCount = _recipeGrid.RowsCount * _recipeGrid.ColumnsCount;

			// Throws when the recipe has more inputs than the grid has slots.
			if(inputItems.Length > _recipeGrid.Children.Count)
                throw new Exception("Recipe items more than slots.");

			for (int i = 0; i < inputItems.Length; i++)
            {
                var inputItem = inputItems[i];

                if(inputItem == null)
                    continue;

                var slotWidget = (BlockIconButtonWidget)_recipeGrid.Children[i];

                // Places a 2x2 recipe in the top-left corner of a 3x3 grid. Inputs 0 and 1 go to
                // slots 0 and 1, and inputs 2 and 3 shift by one to slots 3 and 4, which start the
                // second row.
                if(slotsCount == 9 && recipeSize == 4 && i >= 2)
                {
                    ((BlockIconButtonWidget)_recipeGrid.Children[i + 1]).Item = inputItem;
                }
                else
                {
                    slotWidget.Item = inputItem;
                }
            }

            MarkNotAvailableSlots(recipe as ShapedRecipes);

            _recipeToCraft = recipe;

            var outputItem = recipe.GetOutputItem();

            // A stack count of 1 shows no number on the craft button.
            _craftButton.Text = outputItem.StackCount == 1 ? "" : outputItem.StackCount.ToString();

            var blockIcon = _craftButton.Children.Find<BlockIconWidget>("BlockIcon", true);

            blockIcon.Item = outputItem;

            _selectedItemToCraftButton.Item = outputItem;

            _selectedItemToCraftLabel.Text = GetItemName(outputItem);
        }

		/// <summary>
		/// For each stacked ingredient of a shaped recipe, compares the amount in the inventory
		/// with the amount needed, and greys as many matching slots as are short, starting from the
		/// last matching slot. Recipes that are not shaped are left untinted.
		/// </summary>
		private void MarkNotAvailableSlots(ShapedRecipes recipe)
        {
            if(recipe == null)
                return;

			var ingredients = CraftManager.Instance.StackRecipeIngredients(recipe);

            foreach (var ingredient in ingredients)
            {
                var ingredientCount = ComponentPlayer.ComponentMiner.Inventory.ItemAvailableStack(ingredient, ingredient.ConsiderDecor);

                // A negative stackDiff is the shortfall. Example: the recipe needs 3 and the
                // inventory has 1, so stackDiff is -2 and the last two matching slots are greyed.
                var stackDiff = ingredientCount - ingredient.StackCount;

                if(stackDiff >= 0)
                    continue;

				IEnumerable<BlockIconButtonWidget> changeColorSlots = null;

                if(ingredient.ConsiderDecor)
                {
                    // When ConsiderDecor is set, a slot matches only if both ItemId and DecorId
                    // are equal. Otherwise ItemId alone is compared.
                    changeColorSlots = _recipeGrid.Children
                        .Cast<BlockIconButtonWidget>()
                        .Where(r => r.Item != null && ingredient != null && r.Item.ItemId == ingredient.ItemId
                        && r.Item.DecorId == ingredient.DecorId)
                        .Reverse()
                        .Take(-1 * stackDiff);
                }
                else
                {
                    changeColorSlots = _recipeGrid.Children
                        .Cast<BlockIconButtonWidget>()
                        .Where(r => r.Item != null && ingredient != null && r.Item.ItemId == ingredient.ItemId)
                        .Reverse()
                        .Take(-1 * stackDiff);
                }

                foreach (var notAvailableSlot in changeColorSlots)
                    notAvailableSlot.BlockIcon.Color = ColorLackRecipeItem;

            }
        }

		/// <summary>
		/// Empties every recipe slot but leaves the slot widgets and their tint in place.
		/// </summary>
		private void ClearRecipeGrid()
        {
            for (int i = 0; i < _recipeGrid.Children.Count; i++)
            {
				BlockIconButtonWidget possibleCraftedItem = (BlockIconButtonWidget)_recipeGrid.Children[i];
                possibleCraftedItem.Item = null;
            }
        }

		private string GetItemName(Item item)
        {
            return item?.GetDescription(Item.CustomItemDescriptionType.None, false) ?? "";
        }

		/// <summary>
		/// Crafts the given recipe from the player's inventory and reloads the recipe list. It then
		/// chooses what the grid shows next, based on where the recipe now stands in the rebuilt
		/// list. It throws if the recipe is not in the current list.
		/// </summary>
		private void Crafting(XCraft.Craft.Game.GameLogic.Crafting.IRecipe recipeToCraft)
        {
            var rec = _recipesWithResultCount.SingleOrDefault(r => r.Recipe.Id == recipeToCraft.Id);

            if(rec == null)
                throw new Exception($"Recipe with id {recipeToCraft.Id} doesn't exist.");

			bool isCrafted = CraftManager.Instance.Craft(ComponentPlayer.ComponentMiner.Inventory, rec.Recipe);

            if(isCrafted)
            {
                DisplayMessage(rec.Recipe.GetOutputItem());

                // Counts change after crafting, so the list is rebuilt before it is searched
                // again.
                LoadRecipes(ComponentPlayer.ComponentMiner.Inventory);

                if (_recipesWithResultCount.Count > 0)
                {
                    var recipeResultCount = _recipesWithResultCount.SingleOrDefault(r => r.Recipe.Id == rec.Recipe.Id);

                    var itemId = recipeToCraft.GetOutputItem().ItemId;

                    // The recipe has dropped out of the list while others remain. The flying icons
                    // are started before the table is cleared, because StartCraftAnimation reads
                    // the items still in the slots.
                    if (recipeResultCount == null)
                    {
                        StartCraftAnimation();

                        ClearCraftTable();

                        SendCraftEventToAnalytics(recipeToCraft);

						ComponentPlayer.ComponentAchieves.CheckAchievesCraft(itemId);

					}
                    else
                    {
                        // The recipe is still listed but cannot be made again. It stays in the
                        // grid with its missing slots greyed, and no animation is started.
                        if(recipeResultCount.ResultCount == 0)
                        {
                            MarkNotAvailableSlots(recipeResultCount.Recipe as ShapedRecipes);

                            SendCraftEventToAnalytics(recipeToCraft);

                            ComponentPlayer.ComponentAchieves.CheckAchievesCraft(itemId);
                        }
                        else
                        {
							// The recipe can still be made, so it is animated and then reloaded
							// into the grid, which updates the grey tint.
							StartCraftAnimation();

							SetRecipeValue(recipeResultCount.Recipe);

                            SendCraftEventToAnalytics(recipeToCraft);

							ComponentPlayer.ComponentAchieves.CheckAchievesCraft(itemId);
						}
                    }
                }
                else
                {
                    // No recipe is craftable any more, so the grid is cleared after the animation
                    // has captured its items, and the craft button is hidden.
                    StartCraftAnimation();

                    ClearRecipeGrid();

                    _craftButton.IsVisible = false;

                    DisplayOneCraftedItem(null);

                    SendCraftEventToAnalytics(recipeToCraft);

                    ComponentPlayer.ComponentAchieves.CheckAchievesCraft(recipeToCraft.GetOutputItem().ItemId);
                }
            }
            else
            {
                // A failed craft only shows a localized "not enough ingredients" text, which
                // Update hides after SecondsToHideLabel.
                SetItemToCraftLabel(LocalizationController.Instance().GetDescriptionUI(UIElement.CraftNotEnoughIngridients, CloneId.Undefined));
            }
        }

		private void DisplayOneCraftedItem(Item item)
        {
			_selectedItemToCraftButton.Item = item;

			_selectedItemToCraftLabel.Text = GetItemName(item);
		}

		private void DisplayOutputItemNameOnItemToCraftLabel(XCraft.Craft.Game.GameLogic.Crafting.IRecipe recipe)
        {
            if(recipe == null)
            {
                _itemToCraftLabel.Text = "";

                _selectedItemToCraftLabel.Text = "";

                return;
            }

			var outputItem = recipe.GetOutputItem();

            SetItemToCraftLabel(GetItemName(outputItem));
        }

		/// <summary>
		/// Sets the label and restarts its hide timer, which Update checks against
		/// SecondsToHideLabel.
		/// </summary>
		private void SetItemToCraftLabel(string text)
        {
            _itemToCraftLabel.Text = text;

            _messageStartTime = Time.RealTimeFrame;
        }

		/// <summary>
		/// Starts the grow timer and creates one flying icon for each filled recipe slot. Each icon
		/// starts at that slot's screen position and moves toward a fixed point left of the
		/// selected-item display.
		/// </summary>
		private void StartCraftAnimation()
        {
			_startCraftAnimationTime = Time.RealTimeFrame;

            int slotColumn = -1;

            int slotIndex = -1;

			foreach (var possibleCraftedItem in _recipeGrid.Children.ToArray().OfType<BlockIconButtonWidget>())
            {
                slotIndex++;

                // Tracks the column by counting up and wrapping at ColumnsCount, since slots are
                // in row-major order.
                if (++slotColumn >= _recipeGrid.ColumnsCount)
                    slotColumn = 0;

                // Derives the row from index and column. Example: in a 3-column grid, slot 4 has
                // column 1 and row (4 - 1) / 3 = 1.
                int slotRow = (slotIndex - slotColumn) / _recipeGrid.ColumnsCount;

                if(possibleCraftedItem.Item != null)
                {
					BlockIconWidget icon = new BlockIconWidget
					{
                        Size = new Vector2(RecipeBlockIconSize),
                        Item = possibleCraftedItem.Item,
                    };

                    // The recipe grid's fixed screen origin differs between the 2x2 and 3x3
                    // layouts. Each slot is offset from it by 40 units per column and per row.
                    var startPosition = _recipeGrid.ColumnsCount == 2 ? new Vector2(490f, 75f) : new Vector2(475f, 50f);

					startPosition += new Vector2(slotColumn * RecipeBlockIconSize, slotRow * RecipeBlockIconSize);

                    // The vertical target is half of the screen height left after subtracting the
                    // button size, a 20-unit margin, 70 more in creative mode, and the banner
                    // indent plus 20 when a banner is shown.
                    float topBorder = (WidgetsManager.GetScreenSize.Y - SelectedItemToCraftButtonSize - 20f - (GameManager.IsCreativeMode ? 70 : 0)
                                       - (AdvertisingController.Instance.IsBannerAppeared ? AdvertisingController.Instance.IndentBanner + 20f : 0f)) / 2f;

					int leftBorder = 320;

					var movingWidget = new MovingWidget<BlockIconWidget>(icon,startPosition,
                        new Vector2(leftBorder, topBorder), this, 20f);

                    _movingWidgets.Add(movingWidget);
                }
            }
		}

		/// <summary>
		/// Called every frame from Update. It moves the flying icons and advances the grow effect
		/// on the selected output icon.
		/// </summary>
		private void UpdateCraftAnimation()
        {
			for (int i = 0; i < _movingWidgets.Count; i++)
            {
                _movingWidgets[i].MoveWidget();
            }

            if(_movingWidgets.Count > 0)
            {
                // The list of moving icons is emptied once no BlockIconWidget remains among this
                // panel's direct children.
                if(!Children.Any(w => w is BlockIconWidget))
                {
                    _movingWidgets.Clear();
                }
            }

			if (_startCraftAnimationTime != null)
            {
                // Subtracting from a null start time yields null, and comparing null with > is
                // false, so nothing grows when no animation is running.
                var diff = Time.RealTimeFrame - _startCraftAnimationTime;

                const float animationTime = 0.3f;

                if(diff > animationTime)
                {
                    // Once 0.3 s has passed, the icon grows by 5% each frame. An icon starting at
                    // 110 reaches about 115.5 and then about 121.3.
                    _selectedItemToCraftButton.BlockIcon.Size *= 1.05f;

                    // Past 5% over the base size, both the button and its icon snap back to 110
                    // and the timer is cleared, which ends the effect.
                    if (_selectedItemToCraftButton.BlockIcon.Size.X > SelectedItemToCraftButtonSize * 1.05f)
                    {
                        _selectedItemToCraftButton.Size = new Vector2(SelectedItemToCraftButtonSize);

                        _selectedItemToCraftButton.BlockIcon.Size = new Vector2(SelectedItemToCraftButtonSize);

                        _startCraftAnimationTime = null;
                    }
                }
            }

		}

		/// <summary>
		/// Empties the recipe grid, hides the craft button and blanks the selected-item display.
		/// </summary>
		private void ClearCraftTable()
        {
			ClearRecipeGrid();

			_craftButton.IsVisible = false;

			DisplayOneCraftedItem(null);
		}

		/// <summary>
		/// The analytics craft type follows the panel's craft mode. Default mode is reported as
		/// inventory crafting, and any other mode as crafting table.
		/// </summary>
		private void SendCraftEventToAnalytics(XCraft.Craft.Game.GameLogic.Crafting.IRecipe recipe)
        {
			var craftType = FullInventory.CraftMode == CraftMode.Default ? CraftType.Inventory : CraftType.CraftTable;

			FirebaseAnalyticsManager.Instance.GetEvent<XCraft.Craft.Analytics.FirebaseAnalytics.Events.CraftItemEvent>().SendEvent(recipe.GetOutputItem(), craftType);
        }

        /// <summary>
        /// Per-frame handling: hides a stale label, shows the name of a clicked filled slot, crafts
        /// when the craft button is clicked with a recipe set, then advances animations.
        /// </summary>
        public override void Update()
        {
            var realTimeFrame = Time.RealTimeFrame;

            // With the default of 2, a label set at time 10.0 is blanked on the first frame after
            // time 12.0.
            if(realTimeFrame - _messageStartTime > SecondsToHideLabel)
                _itemToCraftLabel.Text = string.Empty;

			for (int i = 0; i < _recipeGrid.Children.Count; i++)
            {
                var possibleCraftedItem = (BlockIconButtonWidget)_recipeGrid.Children[i];
				
                if(possibleCraftedItem.IsClicked && possibleCraftedItem.Item != null)
				{
					SetItemToCraftLabel(GetItemName(possibleCraftedItem.Item));

					break;
                }
            }

            // The craft button has no effect until SetRecipeValue has stored a recipe.
            if(_craftButton.IsClicked && _recipeToCraft != null)
				Crafting(_recipeToCraft);

			UpdateCraftAnimation();
		}

        /// <summary>
        /// Reloads the recipe list and preselects the first craftable recipe. Because zero-count
        /// entries are moved to the end, that is the first entry whenever any recipe is craftable.
        /// </summary>
        public void InitializeRecipes()
        {
			LoadRecipes(ComponentPlayer.ComponentMiner.Inventory);

			// Recipes with a zero count are never preselected. If none has a positive count, the
			// display is blanked and the craft button hidden.
			var recipeInfo = _recipesWithResultCount.FirstOrDefault(r => r.ResultCount > 0);

            if(recipeInfo != null)
            {
                SetRecipeValue(recipeInfo.Recipe);

                DisplayOutputItemNameOnItemToCraftLabel(recipeInfo.Recipe);

                DisplayOneCraftedItem(recipeInfo.Recipe?.GetOutputItem());

                _craftButton.IsVisible = true;
            }
            else
            {
                DisplayOneCraftedItem(null);
				
                _craftButton.IsVisible = false;
			}
        }

        /// <summary>
        /// Replaces the recipe slots with a new 3x3 grid in crafting-table mode, or 2x2 otherwise.
        /// Slots are added in row-major order, so child index = row * ColumnsCount + column, which
        /// SetRecipeValue and StartCraftAnimation rely on.
        /// </summary>
        public void InitializeRecipeGrid(CraftMode craftMode = CraftMode.Default)
        {
			_recipeGrid.Children.Clear();

            if (craftMode == CraftMode.CraftTable)
            {
                _recipeGrid.RowsCount = _recipeGrid.ColumnsCount = 3;
            }
            else
            {
                _recipeGrid.RowsCount = _recipeGrid.ColumnsCount = 2;
            }

            // The grid's size also limits which recipes LoadRecipes keeps, so call this before
            // loading recipes for a new mode.
            for (int i = 0; i < _recipeGrid.RowsCount; i++)
            {
                for (int j = 0; j < _recipeGrid.ColumnsCount; j++)
                {
                    BlockIconButtonWidget slotWidget = new BlockIconButtonWidget
                    {
                        Size = new Vector2(RecipeBlockIconSize),
                        Margin = InventorySlotData.MargingSlot,
                        HideItemHealth = true,
                        HideItemCount = true
                    };

                    _recipeGrid.Children.Add(slotWidget);

                    _recipeGrid.SetWidgetCell(slotWidget, new Vector2i(j, i));
                }
            }
		}

		/// <summary>
		/// Resolves every named child widget into the fields that the rest of the class uses, so it
		/// must run before any other method here. It also hides the craft button and builds the
		/// default 2x2 recipe grid.
		/// </summary>
		public override void InitContent(FullInventoryWidget fullInventory, ComponentPlayer componentPlayer)
        {
			base.InitContent(fullInventory, componentPlayer);

			_itemToCraftLabel = Children.Find<LabelWidget>("ItemToCraft", true);

			_craftedItemsScroll = Children.Find<ScrollPanelWidget>("PossibleCraftedItemsScrollPanel", true);

			_possibleCraftedItemsGrid = Children.Find<GridPanelWidget>("PossibleCraftedItems", true);

			_recipeGrid = Children.Find<GridPanelWidget>("RecipeGrid", true);

            _selectedItemToCraftButton = Children.Find<BlockIconButtonWidget>("SelectedItemToCraftButton", true);
			_selectedItemToCraftButton.Size = new Vector2(SelectedItemToCraftButtonSize);

			_selectedItemToCraftLabel = Children.Find<LabelWidget>("SelectedItemToCraftLabel", true);

			_craftButton = Children.Find<BitmapButtonWidget>("CraftButton", true);
			_craftButton.IsVisible = false;

            // Starts in default mode. Crafting-table mode needs a later call to
            // InitializeRecipeGrid with CraftMode.CraftTable.
            InitializeRecipeGrid();
		}

		/// <summary>
		/// Any panel change simply rebuilds the recipe list and preselection. Both arguments are
		/// ignored.
		/// </summary>
		public override void ChangeInventoryPanel(PanelData newPanelTap, int quantitySlots)
        {
            InitializeRecipes();
		}
	}
}
