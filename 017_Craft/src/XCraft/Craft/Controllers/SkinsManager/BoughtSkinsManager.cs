using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using Newtonsoft.Json;
using TM.BalancerApi.Domain.Models;

namespace XCraft.Craft.Controllers.SkinsManager
{
	/// <summary>
	/// The skins the player has bought, kept in data:/BoughtSkins.json.
	/// </summary>
	public class BoughtSkinsManager
	{
		private const string BoughtSkinsPath = "data:/BoughtSkins.json";

		private List<ShopSkin> m_boughtSkins;

		private List<ShopSkin> BoughtSkins => m_boughtSkins ?? (m_boughtSkins = Storage.FileExists(BoughtSkinsPath)
			? JsonConvert.DeserializeObject<List<ShopSkin>>(Storage.ReadAllText(BoughtSkinsPath))
			: new List<ShopSkin>());

		public Dictionary<int, ShopSkin> GetBoughtSkins(PlayerClass playerClass)
		{
			return BoughtSkins.Where(s => s.Gender == (int)playerClass).ToDictionary(s => s.SkinIndex);
		}

		public bool IsSkinBought(PlayerClass playerClass, int skinIndex)
		{
			return GetBoughtSkins(playerClass).ContainsKey(skinIndex);
		}

		public bool IsSkinBought(SkinsManager.SkinPackMapData skin)
		{
			return IsSkinBought((PlayerClass)skin.Gender, skin.SkinIndex);
		}

		public void SaveToBoughtSkins(ShopSkin shopSkin)
		{
			if (IsSkinBought((PlayerClass)shopSkin.Gender, shopSkin.SkinIndex))
				return;
			BoughtSkins.Add(shopSkin);
			Storage.WriteAllText(BoughtSkinsPath, JsonConvert.SerializeObject(BoughtSkins));
		}
	}
}
