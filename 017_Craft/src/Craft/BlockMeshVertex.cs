using Core;

namespace Craft
{
	public struct BlockMeshVertex
	{
		public Vector3 Position;

		public Vector2 TextureCoordinates;

		public Color Color;

		public BlockFaceDirection Face;

		public bool IsEmissive;
	}
}
