using Core;
using Newtonsoft.Json;

namespace XCraft_App.Craft.Helpers
{
	public static class JsonHelper
	{
		/// <summary>
		/// Reads the JSON text content of that name (a .txt file under Content/) as T.
		/// </summary>
		public static T GetDataFromJsonFile<T>(string name)
		{
			return JsonConvert.DeserializeObject<T>(ContentManager.Get<string>(name));
		}
	}
}
