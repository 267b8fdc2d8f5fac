namespace XCraft.Craft.Widgets.Enums
{
	/// <summary>
	/// UI enums
	/// </summary>
	static class UI 
	{
		/// <summary>
		/// UI has no access modifier, so it is internal; these public nested types are only
		/// reachable from this assembly or assemblies it exposes internals to.
		/// </summary>
		public static class Canvas 
		{
			/// <summary>
			/// Member values run from 0 in declaration order, here and in every enum in this file.
			/// Adding a member anywhere but the end shifts the later values wherever they are
			/// stored or compared as numbers.
			/// </summary>
			public enum DynamicGrid
			{
				Scroll,
				LoaderIcon,
				ReloadButton,
				PlusButton,
				GridPanel,
				FindTextBoxButton,
			}
		}
		/// <summary>
		/// The test harness's GetWidget(Enum) finds widgets by reflection from members like these,
		/// so renaming a member can break that lookup.
		/// </summary>
		public static class Dialog 
		{
			public enum AgeDialog
			{
				/// <summary>
				/// Age slider
				/// </summary>
				AgeSlider,
				/// <summary>
				/// Selected Age value
				/// </summary>
				SelectedAge,
				/// <summary>
				/// Message Text
				/// </summary>
				MessageText,
				/// <summary>
				/// Accept Button
				/// </summary>
				AcceptButton,
				/// <summary>
				/// Stack Panel Labels
				/// </summary>
				StackPanelLabels,
			}
			public enum MessageDialog
			{
				LargeLabel,
				SmallLabel,
				Button1,
				Button2,
			}
		}
		public static class GameWindow 
		{
			public enum ChestWidget
			{
				ScrollPanelInventory,
				InventoryGrid,
				ScrollPanelChest,
				ChestGrid,
				LoaderIconChest,
				LoaderIconInventory,
			}
			public enum FurnaceWidget
			{
				IngredientSlot,
				FuelSlot,
				ResultSlot,
				ItemsInBackPackGridPanel,
				ProgressBarFire,
				ItemsInBackPackScrollPanel,
				ProgressBarCook,
			}
			public enum HotbarInventoryWidget
			{
				InventoryGrid,
			}
			public enum SignWidget
			{
				TextBoxButton,
				OkButton,
			}
		}
		public static class Screen 
		{
			public enum GameOptionsScreen
			{
				MyWorldsButton,
				NewWorldButton,
				SkinsButton,
				ExportSkinButton,
				PregeneratedWorldButton,
				MaleButton,
				FemaleButton,
				Model,
			}
			/// <summary>
			/// GameScreen is a static class, not an enum. It groups one enum per container of the
			/// in-game screen.
			/// </summary>
			public static class GameScreen 
			{
				public enum BlueprintInfo
				{
					InfoLabel,
					FinishButton,
					RemoveButton,
					FinishLabel,
				}
				public enum BottomContainer
				{
					HotbarInventory,
					InventoryButton,
					ActionButton,
					SmallMessage,
					MobJumpWidget,
					MiniGamePlayerStatsContainer,
					DebugContainer,
					InventoryContainer,
					NotInventoryContainer,
				}
				public enum ChatContainer
				{
					ScrollPanel,
					ChatLabel,
					SizableButton,
				}
				public enum CompassDisplay
				{
					NorthLabel,
					SouthLabel,
					WestLabel,
					EastLabel,
					HomeImage,
					DeathImage,
					NetherPortalImage,
					VillageImage,
					IconContainer,
					HideCompassDisplayButton,
				}
				/// <summary>
				/// Members that share a name with an enum in GameScreen (BlueprintInfo,
				/// ChatContainer, BottomContainer and so on) have that enum listing their children.
				/// </summary>
				public enum ControlsContainer
				{
					MoveContainer,
					SleepingPlayerContainer,
					BlueprintInfo,
					TeamsContainer,
					MinigameResurrectContainer,
					ChatContainer,
					LogOutputContainer,
					CompassDisplay,
					BottomContainer,
					RightContainer,
					LeftContainer,
					DebugButton,
					LargeMessage,
					Loader,
					CancelButton,
					MainControlsContainer,
					AllWidgetsContainer,
					MoveTouchContainer,
					MoveRoseContainer,
					FlyContainer,
					JumpContainer,
					MoveTouch,
					MoveRose,
					FlyWidget,
					JumpButton,
				}
				public enum DebugContainer
				{
					CameraButton,
					GameModeTypeButton,
					TimeOfDayButton,
					DeleteCreaturesButton,
					FindVillageButton,
					ShowInterstitialButton,
					BuildPortalButton,
					CinemaModeButton,
					ForwardMoveButton,
					ShowBodyBoxButton,
					LogOutputButton,
					InformationButton,
					TerrainTestButton,
					AddNewPlayerButton,
					AddCoinsButton,
				}
				/// <summary>
				/// GameWidget is the top of the in-game tree; the ControlsContainer member is
				/// broken down by the ControlsContainer enum.
				/// </summary>
				public enum GameWidget
				{
					View,
					ModalPanelContainer,
					ContainerForBanner,
					ControlsContainer,
				}
				public enum LeftContainer
				{
					PotionsButton,
					ConsoleButton,
					QuestsButton,
					RewardedVideoButton,
					ChatButton,
					PlayerStatsContainer,
				}
				public enum LogOutputContainer
				{
					LogOutputDialogButton,
					LogOutputClearButton,
					LogOutputScrollPanel,
					LogOutputLabel,
				}
				/// <summary>
				/// Health and Armor also appear in PlayerStatsContainer, so only the enum type
				/// tells the two apart.
				/// </summary>
				public enum MiniGamePlayerStatsContainer
				{
					Health,
					Armor,
				}
				public enum MinigameResurrectContainer
				{
					ResurrectionButton,
				}
				public enum PlayerStatsContainer
				{
					HealthMob,
					Armor,
					Air,
					Food,
					Health,
					LevelLabel,
					Level,
				}
				public enum RightContainer
				{
					BackButton,
					ChangeCameraMultiplayerButton,
					ContainerButton,
					ButtonContents,
					ItemsStoreButton,
					InternalWikiButton,
					CompassButton,
					MinimapButton,
					WeatherContainer,
					BlueprintsButton,
				}
				public enum SleepingPlayerContainer
				{
					AwakeButton,
				}
				public enum TeamsContainer
				{
					ConteinerToInsert,
				}
				public enum WeatherContainer
				{
					WeatherButton,
					WeatherContent,
					RainButton,
					SnowButton,
					LightningButton,
				}
			}
			public enum LocalizationScreen
			{
				/// <summary>
				/// Localization Items List.
				/// </summary>
				LocalizationItemsList,
			}
			/// <summary>
			/// Each mode has a start button and an OptionButton that opens its settings. Minigames
			/// is the exception and has only the start button.
			/// </summary>
			public enum MainMenuScreen
			{
				/// <summary>
				/// Creative mode
				/// </summary>
				CreativeModeButton,
				/// <summary>
				/// Открыть меню настроек режима творчества
				/// </summary>
				CreativeModeOptionButton,
				/// <summary>
				/// Survival mode
				/// </summary>
				SurvivalModeButton,
				/// <summary>
				/// Открыть меню настроек режима выживания
				/// </summary>
				SurvivalModeOptionButton,
				/// <summary>
				/// Pregenerated world
				/// </summary>
				PregWorldModeButton,
				/// <summary>
				/// Открыть меню настроек заранее сгенерированной земли
				/// </summary>
				PregWorldModeOptionButton,
				/// <summary>
				/// Minigames
				/// </summary>
				MiniGamesModeButton,
			}
			/// <summary>
			/// Names shared with NewWorldScreen do not share values: SeedTextBoxButton is 4 here
			/// but 1 there.
			/// </summary>
			public enum ModifyWorldScreen
			{
				/// <summary>
				/// Поле для ввода имени мира
				/// </summary>
				WorldNameTextBoxButton,
				/// <summary>
				/// Установить случайное имя
				/// </summary>
				RandomNameButton,
				/// <summary>
				/// Контейнер с описанием мира
				/// </summary>
				DescriptionLabel,
				/// <summary>
				/// Кнопка для удаления мира
				/// </summary>
				DeleteButton,
				/// <summary>
				/// Поле для ввода сида
				/// </summary>
				SeedTextBoxButton,
				/// <summary>
				/// Текст ошибки ввода имени
				/// </summary>
				ErrorNameWorldLabel,
				/// <summary>
				/// CreativeModeButton and SurvivalModeButton also exist in NewWorldScreen and
				/// MainMenuScreen, so a bare member name does not identify one widget.
				/// </summary>
				CreativeModeButton,
				SurvivalModeButton,
			}
			public enum NewWorldScreen
			{
				/// <summary>
				/// Поле для ввода имени мира
				/// </summary>
				WorldNameTextBoxButton,
				/// <summary>
				/// Поле для ввода сида
				/// </summary>
				SeedTextBoxButton,
				/// <summary>
				/// Контейнер с описанием мира
				/// </summary>
				DescriptionLabel,
				/// <summary>
				/// Начать игру
				/// </summary>
				PlayButton,
				/// <summary>
				/// Безграничные земли
				/// </summary>
				EndlessButton,
				/// <summary>
				/// Плоские земли
				/// </summary>
				FlatButton,
				/// <summary>
				/// Установить случайное имя
				/// </summary>
				RandomNameButton,
				/// <summary>
				/// Всегда день
				/// </summary>
				AlwaysDayButton,
				/// <summary>
				/// Дополнительные настройки мира
				/// </summary>
				AdditionalSettingsButton,
				/// <summary>
				/// Контейнер с описанием мира
				/// </summary>
				DescriptionContainer,
				/// <summary>
				/// Контейнер дополнительных настроек
				/// </summary>
				AdditionalSettingsContainer,
				CreativeModeButton,
				SurvivalModeButton,
				/// <summary>
				/// Контейнер для опции "Всегда день"
				/// </summary>
				AlwaysDayContainer,
				/// <summary>
				/// Контейнер для Сида
				/// </summary>
				SeedContainer,
				/// <summary>
				/// Контейнер для описания ошибки
				/// </summary>
				ErorContainer,
				/// <summary>
				/// Слайдер выбора уровня сложности мира.
				/// </summary>
				DifficultyLevelSlider,
				/// <summary>
				/// Текстовая метка для отображения текущего выбранного уровня сложности.
				/// </summary>
				DifficultyLevelLabel,
			}
			public enum PlayScreen
			{
				/// <summary>
				/// Список миров с добавлением кнопки создания нового мира
				/// </summary>
				WorldsList,
				/// <summary>
				/// Новый мир
				/// </summary>
				NewWorldButton,
			}
			public enum SkinsScreen
			{
				BuyButton,
				SkinsScroll,
				SkinsGridPanel,
				Model,
				LoaderWidget,
				ContinueButton,
				ExportSkinButton,
				PlayerModelContainer,
				PlayerModelMargin,
				SkinContainer,
			}
			public enum WorldsGridScreen
			{
				WorldDynamicGrid,
				LocalWorldDynamicGrid,
				DynamicTabGroup,
				DynamicTabGroupContainer,
			}
		}
		/// <summary>
		/// All three top-bar enums have a CoinsCountButton; each one is reached through its own
		/// enum type.
		/// </summary>
		public static class TopBar 
		{
			public enum GameWindowTopBar
			{
				TitleContainer,
				TitleLabel,
				RightTitleContainer,
				RightTitleLabel,
				CoinsCountButton,
			}
			public enum MainMenuTopBar
			{
				LocalizationButton,
				SettingsButton,
				RewardedVideoButton,
				CoinsCountButton,
			}
			public enum ScreenTopBar
			{
				CoinsCountButton,
				HelpButton,
				RewardedVideoButton,
				TitleLabel,
			}
		}
		public static class Widget 
		{
			public enum SavedWorldItem
			{
				Play,
				Name,
				BuildVersion,
				GameMode,
				Date,
				WorldType,
				Properties,
			}
			public enum SkinContainer
			{
				SkinButton,
				Model,
				BuyButton,
			}
		}
	}
}
