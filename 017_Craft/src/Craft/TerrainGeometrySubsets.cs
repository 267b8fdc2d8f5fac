namespace Craft
{
	/// <summary>
	/// The geometry of one chunk, by render pass; the by-face arrays hold one subset per cell face
	/// (0..5), all sharing the pass's subset.
	/// </summary>
	public class TerrainGeometrySubsets
	{
		public TerrainGeometrySubset SubsetOpaque = new TerrainGeometrySubset();

		public TerrainGeometrySubset SubsetAlphaTest = new TerrainGeometrySubset();

		public TerrainGeometrySubset SubsetTransparent = new TerrainGeometrySubset();

		public TerrainGeometrySubset[] OpaqueSubsetsByFace;

		public TerrainGeometrySubset[] AlphaTestSubsetsByFace;

		public TerrainGeometrySubset[] TransparentSubsetsByFace;

		public TerrainGeometrySubsets()
		{
			OpaqueSubsetsByFace = new[] { SubsetOpaque, SubsetOpaque, SubsetOpaque, SubsetOpaque, SubsetOpaque, SubsetOpaque };
			AlphaTestSubsetsByFace = new[] { SubsetAlphaTest, SubsetAlphaTest, SubsetAlphaTest, SubsetAlphaTest, SubsetAlphaTest, SubsetAlphaTest };
			TransparentSubsetsByFace = new[] { SubsetTransparent, SubsetTransparent, SubsetTransparent, SubsetTransparent, SubsetTransparent, SubsetTransparent };
		}
	}
}
