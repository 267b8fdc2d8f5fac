using WELDAZO.TCraft;

namespace XCraft.Craft.Widgets.DynamicGrid.Data
{
	/// <summary>
	/// What a blueprint plate shows: a blueprint saved on the device or listed by the server.
	/// </summary>
	public class SharedBlueprintGridData
	{
		public SharedBlueprintGridData(Blueprint blueprint)
		{
			Blueprint = blueprint;
		}

		public Blueprint Blueprint { get; }
	}
}
