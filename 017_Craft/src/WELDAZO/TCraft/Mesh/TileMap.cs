namespace WELDAZO.TCraft.Mesh
{
	/// <summary>
	/// The block atlas as the mesher reads it: tile_coords holds the (u, v) of each of the 32x32
	/// tiles' corner, remap_table the block whose look each block id (with its variant bit) takes;
	/// no block borrows another's look.
	/// </summary>
	public static class TileMap
	{
		public static readonly float[] tile_coords = CreateTileCoords();

		public static readonly ushort[] remap_table = CreateRemapTable();

		private static float[] CreateTileCoords()
		{
			var coords = new float[32 * 32 * 2];
			for (int slot = 0; slot < 32 * 32; slot++)
			{
				coords[2 * slot] = slot % 32 / 32f;
				coords[2 * slot + 1] = slot / 32 / 32f;
			}
			return coords;
		}

		private static ushort[] CreateRemapTable()
		{
			var table = new ushort[4096];
			for (int i = 0; i < table.Length; i++)
			{
				table[i] = (ushort)i;
			}
			return table;
		}
	}
}
