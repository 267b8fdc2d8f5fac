using Core;

namespace Craft
{
	/// <summary>
	/// One vertex of chunk geometry; Tx and Ty hold the texture coordinates scaled to 0..32767.
	/// </summary>
	public struct TerrainVertex
	{
		public float X;

		public float Y;

		public float Z;

		public short Tx;

		public short Ty;

		public Color Color;
	}
}
