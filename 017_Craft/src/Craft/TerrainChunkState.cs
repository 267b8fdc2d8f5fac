namespace Craft
{
	/// <summary>
	/// Ordered: a chunk moves up through the states as it is loaded, lit and meshed.
	/// </summary>
	public enum TerrainChunkState
	{
		NotLoaded,
		InvalidContents,
		InvalidLight,
		InvalidVertices,
		Valid
	}
}
