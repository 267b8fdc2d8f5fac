/*
 * Loads localized text from JSON resources under "Localization/" and serves it to the game: UI
 * strings, item names and descriptions, random world names, nicknames and tips, and quest texts. A
 * single lazily created instance holds the loaded collections and the current language, which is
 * taken from the settings and, unless the player chose one, guessed from the device locale. When
 * the settings raise LocalizationTypeChanged, the UI and item collections are reloaded for the new
 * language. Most lookups try the current language first, then English, and for per-game variants
 * try the TerraCraft entry before the RealmCraft one, ending in a fixed placeholder when nothing
 * matches.
 */
using Craft.Quests;
using Core;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Localization.Items;
using XCraft.Craft.Localization.NickNames;
using XCraft.Craft.Localization.TipsDataTypes;
using XCraft.Craft.Localization.UI;
using XCraft.Craft.Localization.WorldNames;
using XCraft.Craft.Localization;
using XCraft_App.Craft.Helpers;

namespace Craft
{
	/// <summary>
	/// Singleton reached through Instance(); construction loads every collection, so the first call
	/// pays the loading cost.
	/// </summary>
	public class LocalizationController : ILocalizationController
	{
		/// <summary>
		/// Maps locale language codes to game languages; CheckSystemLanguage tests whether the
		/// device language string contains each key.
		/// </summary>
		public Dictionary<string, LocalizationType> SupportedLocalization = new Dictionary<string, LocalizationType>(10)
		{
			{
				"en",
				LocalizationType.English
			},
			{
				"ru",
				LocalizationType.Russian
			},
			{
				"pt",
				LocalizationType.Portuguese
			},
			{
				"tr",
				LocalizationType.Turkish
			},
			{
				"es",
				LocalizationType.Spanish
			},
			{
				"de",
				LocalizationType.German
			},
			{
				"fr",
				LocalizationType.French
			},
			{
				"pl",
				LocalizationType.Polish
			},
			{
				"it",
				LocalizationType.Italian
			},
			{
				"in",
				LocalizationType.Indonesian
			}
		};

		private const string NotLocalized = "Not localized";

		private const string GAME_NAME_KEY = "GAME_NAME";

		private const string GAME_NAME = "TerraCraft";

		private static IXCraftLogger Logger;

		private static LocalizationController m_localizationController;

		/// <summary>
		/// Collection for the current language; rebuilt by InitializeUILocalizedTexts on every
		/// language change.
		/// </summary>
		private UILocalizedCollection _uiLocalized;

		/// <summary>
		/// English copy used when a caller asks for the English fallback; loaded only once, the
		/// first time a non-English language is initialized, and kept afterwards.
		/// </summary>
		private UILocalizedCollection _uiLocalizedEnglishFallback;

		private ItemsLocalizedCollection _itemsLocalized;

		private ItemsLocalizedCollection _itemsLocalizedEnglishFallback;

		private WorldNamesCollectionJson _worldNamesCollectionJson;

		private NickNamesCollectionJson _nickNamesCollectionJson;

		private TipsCollectionJson _tipsCollectionJson;

		private static QuestCollectionJson _questCollectionJson;

		/// <summary>
		/// Current language; every lookup reads it, and ChangeSystemLanguage updates it before
		/// reloading.
		/// </summary>
		private LocalizationType _systemLanguage;

		/// <summary>
		/// Clone used when a caller passes CloneId.Undefined; set to TerraCraft during Initialize.
		/// </summary>
		private CloneId _cloneId;

		private const string pathFile = "Localization/";

		private const string FileNameWorldNamesCollection = "WorldNamesCollection";

		private const string FileNameNickNamesCollection = "NickNamesCollection";

		private const string FileNameTipsCollection = "TipsCollection";

		private const string FileNameQuestCollection = "Quest/QuestCollection";

		/// <summary>
		/// Tips with these elements are removed from the tips collection right after it loads, so
		/// GetRandomTip never picks them.
		/// </summary>
		private readonly HashSet<TipsElement> _tipsElementsToHide = new HashSet<TipsElement>
		{
			TipsElement.OptionsGameGender,
			TipsElement.OptionsGraphicAboutEnableWeather,
			TipsElement.OptionsGraphicTranspatentWater
		};

		/// <summary>
		/// Creates the controller on first call and returns the same instance afterwards.
		/// </summary>
		public static LocalizationController Instance()
		{
			if (m_localizationController == null)
			{
				m_localizationController = new LocalizationController();
			}
			return m_localizationController;
		}

		private LocalizationController()
		{
			Logger = LoggerFactory.GetLogger<LocalizationController>("Craft");
			Initialize();
		}

		private void Initialize()
		{
			// Subscribing first means a language change after construction reloads the UI and item
			// texts.
			SettingsManager.LocalizationTypeChanged += ChangeSystemLanguage;
			// Locale detection is skipped in test and integration test modes, so those runs keep
			// whatever language the settings already hold.
			if (!XSettings.TestModeEnable && !XSettings.IntegrationTestsEnable)
			{
				CheckSystemLanguage();
			}
			// An exception from any load skips every later step in this block and is only logged,
			// leaving the later collections unset.
			try
			{
				_worldNamesCollectionJson = JsonHelper.GetDataFromJsonFile<WorldNamesCollectionJson>("Localization/WorldNamesCollection");
				_nickNamesCollectionJson = JsonHelper.GetDataFromJsonFile<NickNamesCollectionJson>("Localization/NickNamesCollection");
				_tipsCollectionJson = JsonHelper.GetDataFromJsonFile<TipsCollectionJson>("Localization/TipsCollection");
				// Removes every tip whose element is in the hide set, whatever its language
				// entries.
				foreach (TipsElement tipsElement in _tipsElementsToHide)
				{
					_tipsCollectionJson.TipsElements.RemoveAll((TipsDataJson t) => t.TipsElement == tipsElement);
				}
				_questCollectionJson = JsonHelper.GetDataFromJsonFile<QuestCollectionJson>("Localization/Quest/QuestCollection");
				_cloneId = CloneId.TerraCraft;
				// Read after CheckSystemLanguage, so a language detected from the locale is
				// already in the settings here.
				_systemLanguage = SettingsManager.LocalizationType;
				InitializeUILocalizedTexts();
				InitializeItemsLocalizedTexts();
			}
			catch (Exception e)
			{
				Logger.LogError(e, "LocalizationController.Initialize");
			}
		}

		/// <summary>
		/// Only acts when the player has never picked a language; for a locale language "pt", the
		/// key "pt" matches and Portuguese is written to the settings. If no key matches, the
		/// setting is left as it was.
		/// </summary>
		private void CheckSystemLanguage()
		{
			if (SettingsManager.LocalizationTypeWasChangedByPlayer)
			{
				return;
			}
			try
			{
				string text = global::Java.Util.Locale.Default.Language;
				text = text.ToLower();
				foreach (KeyValuePair<string, LocalizationType> item in SupportedLocalization)
				{
					// A substring test, not equality, and the loop stops at the first matching
					// key.
					if (text.Contains(item.Key))
					{
						SettingsManager.LocalizationType = SupportedLocalization[item.Key];
						break;
					}
				}
			}
			catch (Exception e)
			{
				Logger.LogError(e, "LocalizationController.CheckSystemLanguage");
			}
		}

		private void InitializeItemsLocalizedTexts()
		{
			_itemsLocalized = GetLocalizedItemsTexts(_systemLanguage);
			// For English the main collection already is English, so no fallback copy is loaded.
			if (_systemLanguage != LocalizationType.English && _itemsLocalizedEnglishFallback == null)
			{
				_itemsLocalizedEnglishFallback = GetLocalizedItemsTexts(LocalizationType.English);
			}
		}

		private void InitializeUILocalizedTexts()
		{
			_uiLocalized = GetLocalizedUITexts(_systemLanguage);
			if (_systemLanguage != LocalizationType.English && _uiLocalizedEnglishFallback == null)
			{
				_uiLocalizedEnglishFallback = GetLocalizedUITexts(LocalizationType.English);
			}
		}

		/// <summary>
		/// Resource name is the folder plus the enum name, e.g. "Localization/UI/German" for
		/// German.
		/// </summary>
		private UILocalizedCollection GetLocalizedUITexts(LocalizationType language)
		{
			string name = $"Localization/UI/{language}";
			return JsonHelper.GetDataFromJsonFile<UILocalizedCollection>(name);
		}

		private ItemsLocalizedCollection GetLocalizedItemsTexts(LocalizationType language)
		{
			string name = $"Localization/Items/{language}";
			return JsonHelper.GetDataFromJsonFile<ItemsLocalizedCollection>(name);
		}

		/// <summary>
		/// Placeholder whose description and extended description are both the item id's enum name.
		/// </summary>
		private LocalizedItemText GetNotLocalizedItemText(ItemId itemId)
		{
			return new LocalizedItemText
			{
				Description = itemId.ToString(),
				ExtendedDescription = itemId.ToString()
			};
		}

		/// <summary>
		/// Picks the collection, then the entry for the item, then the decor variant, then the
		/// clone text; each missing step ends in the placeholder from GetNotLocalizedItemText.
		/// </summary>
		private LocalizedItemText GetLocalizedItemText(ItemId itemId, int decorId, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false)
		{
			if (cloneId == CloneId.Undefined)
			{
				cloneId = _cloneId;
			}
			ItemsLocalizedCollection itemsCollection;
			LocalizationType usedLanguage;
			// In English the fallback flag is ignored and the main collection is used, since it is
			// already English.
			if (_systemLanguage == LocalizationType.English)
			{
				itemsCollection = _itemsLocalized;
				usedLanguage = _systemLanguage;
			}
			else
			{
				itemsCollection = (useEnglishFallback ? _itemsLocalizedEnglishFallback : _itemsLocalized);
				usedLanguage = (useEnglishFallback ? LocalizationType.English : _systemLanguage);
			}
			if (!itemsCollection.Items.ContainsKey(itemId))
			{
				return GetNotLocalizedItemText(itemId);
			}
			Dictionary<byte, LocalizedItem> dictionary = itemsCollection.Items[itemId];
			// decorId is cast to byte, so a value of 256 becomes key 0. A missing variant falls
			// back to decor 0 when that exists: decorId 5 with keys {0, 1} reads entry 0.
			if (!dictionary.ContainsKey((byte)decorId))
			{
				if (dictionary.ContainsKey(0))
				{
					decorId = 0;
				}
				else
				{
					Logger.LogWarning($"No localized item found by itemId:{itemId}({(short)itemId}) and decorId:{decorId} for {usedLanguage} language.");
					return GetNotLocalizedItemText(itemId);
				}
			}
			// Clone order is the requested clone, then RealmCraft; an empty extended description
			// is replaced by the item id name.
			LocalizedItem localizedItem = dictionary[(byte)decorId];
			if (localizedItem.LocalizedTexts.ContainsKey(cloneId))
			{
				LocalizedItemText localizedItemText = localizedItem.LocalizedTexts[cloneId];
				if (localizedItemText.ExtendedDescription == string.Empty)
				{
					localizedItemText.ExtendedDescription = itemId.ToString();
				}
				return localizedItemText;
			}
			if (localizedItem.LocalizedTexts.ContainsKey(CloneId.RealmCraft))
			{
				LocalizedItemText localizedItemText2 = localizedItem.LocalizedTexts[CloneId.RealmCraft];
				if (localizedItemText2.ExtendedDescription == string.Empty)
				{
					localizedItemText2.ExtendedDescription = itemId.ToString();
				}
				return localizedItemText2;
			}
			Logger.LogWarning($"No RealmCraft CloneId found for itemId:{itemId}({(short)itemId}) and decorId:{decorId} for {usedLanguage} language.");
			return GetNotLocalizedItemText(itemId);
		}

		/// <summary>
		/// Removes only the two yellow opening tags and every closing color tag; other color tags
		/// stay in the text.
		/// </summary>
		private string HideColore(string text)
		{
			return text.Replace("<color=#FFFF80>", "").Replace("<color=#FFFF00>", "").Replace("</color>", "");
		}

		/// <summary>
		/// Reloads items before UI; both use the new _systemLanguage set just above.
		/// </summary>
		private void ChangeSystemLanguage()
		{
			_systemLanguage = SettingsManager.LocalizationType;
			InitializeItemsLocalizedTexts();
			InitializeUILocalizedTexts();
		}

		public string GetDescriptionItem(ItemId itemId, int decorId, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false)
		{
			return GetLocalizedItemText(itemId, decorId, cloneId, useEnglishFallback).Description;
		}

		/// <summary>
		/// Every language other than Russian and English reads the extended description from the
		/// English collection: with German selected, the English text is returned.
		/// </summary>
		public string GetExtendedDescriptionItem(ItemId itemId, byte decorId, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false)
		{
			if (_systemLanguage != LocalizationType.Russian && _systemLanguage != LocalizationType.English)
			{
				useEnglishFallback = true;
			}
			return GetLocalizedItemText(itemId, decorId, cloneId, useEnglishFallback).ExtendedDescription;
		}

		/// <summary>
		/// Lookup order: UI element, then the requested clone, then RealmCraft; the GAME_NAME token
		/// in the found text becomes "TerraCraft". A missing element, missing clone text or empty
		/// text goes to TryGetNotLocalizedDescriptionUI.
		/// </summary>
		public string GetDescriptionUI(UIElement uiElement, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false, bool hideColor = false, bool useEnglishWhenNotLocalized = false)
		{
			if (cloneId == CloneId.Undefined)
			{
				cloneId = _cloneId;
			}
			UILocalizedCollection source;
			LocalizationType usedLanguage;
			if (_systemLanguage == LocalizationType.English)
			{
				source = _uiLocalized;
				usedLanguage = _systemLanguage;
			}
			else
			{
				source = (useEnglishFallback ? _uiLocalizedEnglishFallback : _uiLocalized);
				usedLanguage = (useEnglishFallback ? LocalizationType.English : _systemLanguage);
			}
			// Linear search; the first entry for the element wins if the collection holds
			// duplicates.
			UILocalizedItem uILocalizedItem = source.Elements.FirstOrDefault((UILocalizedItem text) => text.Value == uiElement);
			if (uILocalizedItem == null)
			{
				Logger.LogWarning($"UI Localized text is null. UI element = {uiElement} from {usedLanguage} language.");
				return TryGetNotLocalizedDescriptionUI(uiElement, cloneId, hideColor, useEnglishWhenNotLocalized);
			}
			string text = string.Empty;
			if (uILocalizedItem.TextsByCloneId.ContainsKey(cloneId))
			{
				text = uILocalizedItem.TextsByCloneId[cloneId];
				text = text.Replace("GAME_NAME", "TerraCraft");
			}
			else if (uILocalizedItem.TextsByCloneId.ContainsKey(CloneId.RealmCraft))
			{
				text = uILocalizedItem.TextsByCloneId[CloneId.RealmCraft];
				text = text.Replace("GAME_NAME", "TerraCraft");
			}
			else
			{
				Logger.LogWarning($"UI Localized text is null for CloneId.RealmCraft. UI element = {uiElement} from {usedLanguage} language.");
				return TryGetNotLocalizedDescriptionUI(uiElement, cloneId, hideColor, useEnglishWhenNotLocalized);
			}
			if (text == string.Empty)
			{
				Logger.LogWarning($"UI Localized text is null. UI element = {uiElement} at {usedLanguage} from {usedLanguage} language.");
				return TryGetNotLocalizedDescriptionUI(uiElement, cloneId, hideColor, useEnglishWhenNotLocalized);
			}
			// Color removal runs last, after the game name substitution.
			if (hideColor)
			{
				return HideColore(text);
			}
			return text;
		}

		/// <summary>
		/// Returns "Not localized" unless asked to retry in English; the retry call leaves
		/// useEnglishWhenNotLocalized at false, so it recurses at most once.
		/// </summary>
		private string TryGetNotLocalizedDescriptionUI(UIElement uiElement, CloneId cloneId, bool hideColor, bool useEnglishWhenNotLocalized)
		{
			if (!useEnglishWhenNotLocalized)
			{
				return NotLocalized;
			}
			return GetDescriptionUI(uiElement, cloneId, useEnglishFallback: true, hideColor);
		}

		/// <summary>
		/// Makes up to 100 random picks, skipping entries without a name in the current language or
		/// equal to the old name; after 100 misses it returns "World name".
		/// </summary>
		public string GetRandomWorldName(string oldWorldName)
		{
			int num = 0;
			do
			{
				int index = RandomManager.Next(0, _worldNamesCollectionJson.WorldNameElement.Count);
				WorldNameItemJson worldNameItemJson = _worldNamesCollectionJson.WorldNameElement[index].Names.FirstOrDefault((WorldNameItemJson n) => n.Language == _systemLanguage);
				if (worldNameItemJson != null && oldWorldName != worldNameItemJson.Name)
				{
					return worldNameItemJson.Name;
				}
				num++;
			}
			while (num < 100);
			return "World name";
		}

		/// <summary>
		/// Tries the current language, then English, each with up to 100 random picks; if both give
		/// null or empty, returns "Nick Name".
		/// </summary>
		public string GetRandomNickName()
		{
			string GetRandomNickNameInturnal(LocalizationType localizationType)
			{
				int num = 0;
				do
				{
					int index = RandomManager.Next(0, _nickNamesCollectionJson.NickNameElement.Count);
					NickNameItemJson nickNameItemJson = _nickNamesCollectionJson.NickNameElement[index].Names.FirstOrDefault((NickNameItemJson n) => n.Language == localizationType);
					if (nickNameItemJson != null)
					{
						return nickNameItemJson.Name;
					}
					num++;
				}
				while (num < 100);
				return "";
			}

			return GetRandomNickNameInturnal(_systemLanguage) switch
			{
				null or "" => GetRandomNickNameInturnal(LocalizationType.English) switch
				{
					null or "" => "Nick Name", 
					var randomNick => randomNick, 
				}, 
				var instuRandNickName => instuRandNickName, 
			};
		}

		/// <summary>
		/// Picks one tip at random; if it lacks the current language its English text is used, and
		/// with neither an empty string is returned.
		/// </summary>
		public string GetRandomTip()
		{
			int index = RandomManager.Next(0, _tipsCollectionJson.TipsElements.Count);
			TipsItemJson tipsItemJson = _tipsCollectionJson.TipsElements[index].Descriptions.FirstOrDefault((TipsItemJson l) => l.Language == _systemLanguage);
			if (tipsItemJson == null)
			{
				tipsItemJson = _tipsCollectionJson.TipsElements[index].Descriptions.FirstOrDefault((TipsItemJson l) => l.Language == LocalizationType.English);
			}
			return tipsItemJson?.Description ?? "";
		}

		/// <summary>
		/// Joins the arguments in order with no separator; no arguments give an empty string.
		/// </summary>
		public string StringBuilder(params string[] strings)
		{
			StringBuilder stringBuilder = new StringBuilder();
			foreach (string str in strings)
			{
				stringBuilder.Append(str);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Finds the quest by id, takes the TerraCraft name entry or else the RealmCraft one, then
		/// the text in the current language or else English; any miss returns an empty string.
		/// </summary>
		public string GetQuestName(int questId)
		{
			var questDataJson = _questCollectionJson.Quests.FirstOrDefault(element => element.Id == questId);
			if (questDataJson != null)
			{
				var descriptionItemJson = questDataJson.Name.FirstOrDefault(d => d.CloneId == CloneId.TerraCraft);
				if (descriptionItemJson == null)
				{
					descriptionItemJson = questDataJson.Name.FirstOrDefault(d => d.CloneId == CloneId.RealmCraft);
				}

				if (descriptionItemJson != null)
				{
					var languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == _systemLanguage);
					if (languageItemJson == null && _systemLanguage != LocalizationType.English)
					{
						languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == LocalizationType.English);
					}
					if (languageItemJson != null)
					{
						return languageItemJson.Description;
					}
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Same lookup order as GetQuestName, applied to the quest's Description entries.
		/// </summary>
		public string GetQuestDescription(int questId)
		{
			var questDataJson = _questCollectionJson.Quests.FirstOrDefault(element => element.Id == questId);
			if (questDataJson != null)
			{
				var descriptionItemJson = questDataJson.Description.FirstOrDefault(d => d.CloneId == CloneId.TerraCraft);
				if (descriptionItemJson == null)
				{
					descriptionItemJson = questDataJson.Description.FirstOrDefault(d => d.CloneId == CloneId.RealmCraft);
				}

				if (descriptionItemJson != null)
				{
					var languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == _systemLanguage);
					if (languageItemJson == null && _systemLanguage != LocalizationType.English)
					{
						languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == LocalizationType.English);
					}
					if (languageItemJson != null)
					{
						return languageItemJson.Description;
					}
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Same clone and language order as GetQuestName, applied to the condition picked from the
		/// quest's Conditions by conditionId.
		/// </summary>
		public string GetQuestConditionDescription(int questId, int conditionId)
		{
			var questDataJson = _questCollectionJson.Quests.FirstOrDefault(element => element.Id == questId);
			if (questDataJson != null)
			{
				// The condition is indexed with conditionId directly; only a missing quest is
				// turned into an empty result.
				var condition = questDataJson.Conditions[conditionId];

				var descriptionItemJson = condition.Condition.FirstOrDefault(d => d.CloneId == CloneId.TerraCraft);

				if (descriptionItemJson == null)
				{
					descriptionItemJson = condition.Condition.FirstOrDefault(d => d.CloneId == CloneId.RealmCraft);
				}

				if (descriptionItemJson != null)
				{
					var languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == _systemLanguage);
					if (languageItemJson == null && _systemLanguage != LocalizationType.English)
					{
						languageItemJson = descriptionItemJson.Descriptions.FirstOrDefault(l => l.SystemLanguage == LocalizationType.English);
					}
					if (languageItemJson != null)
					{
						return languageItemJson.Description;
					}
				}
			}
			return string.Empty;
		}
	}
}
