using Core;

namespace Craft
{
	public class TerrainGeometrySubset
	{
		public DynamicArray<TerrainVertex> Vertices = new DynamicArray<TerrainVertex>();

		public DynamicArray<ushort> Indices = new DynamicArray<ushort>();
	}
}
