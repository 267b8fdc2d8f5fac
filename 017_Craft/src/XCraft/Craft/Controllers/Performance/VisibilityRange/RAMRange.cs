namespace XCraft.Craft.Controllers.Performance.VisibilityRange
{
	/// <summary>
	/// Device memory tiers, from the least memory to the most.
	/// </summary>
	enum RAMRange
	{
		ExtraLow,
		Low,
		BellowMedium,
		Medium,
		High
	}
}
