using System.Collections.Generic;
using System.Linq;
using Core;
using Core.Graphics;
using Craft;
using XCraft_App.Craft.Helpers;

namespace XCraft.Craft.Controllers.SkinsManager
{
	/// <summary>
	/// The skins shipped with the game (content Skins/SkinPackMap) and the textures they use. A skin
	/// index that is not shipped for a player class gets that class's skin 0.
	/// </summary>
	public class SkinsManager
	{
		public class SkinPackMapData
		{
			public int SkinIndex;

			public int Gender;

			public string Name;

			public string Texture;

			public Color HairColor;
		}

		private List<SkinPackMapData> m_skins;

		public static SkinsManager Instance { get; } = new SkinsManager();

		public BoughtSkinsManager BoughtSkinsManager { get; } = new BoughtSkinsManager();

		public void Initialize()
		{
			m_skins = JsonHelper.GetDataFromJsonFile<List<SkinPackMapData>>("Skins/SkinPackMap");
		}

		public Dictionary<int, SkinPackMapData> GetLocalSkinMaps(PlayerClass playerClass)
		{
			return m_skins.Where(s => s.Gender == (int)playerClass).ToDictionary(s => s.SkinIndex);
		}

		public string GetSkinName(PlayerClass playerClass, int skinIndex)
		{
			return GetSkin(playerClass, skinIndex).Name;
		}

		public Texture2D LoadSkinTexture(PlayerClass playerClass, int skinIndex)
		{
			return ContentManager.Get<Texture2D>(GetSkin(playerClass, skinIndex).Texture);
		}

		public Texture2D GetHairTexture(PlayerClass playerClass)
		{
			return ContentManager.Get<Texture2D>($"Textures/Skins/{playerClass}Hair");
		}

		public Color GetHairColor(PlayerClass playerClass, int skinIndex)
		{
			return GetSkin(playerClass, skinIndex).HairColor;
		}

		private SkinPackMapData GetSkin(PlayerClass playerClass, int skinIndex)
		{
			var skins = GetLocalSkinMaps(playerClass);
			return skins.TryGetValue(skinIndex, out var skin) ? skin : skins[0];
		}
	}
}
