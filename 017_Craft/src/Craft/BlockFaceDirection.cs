namespace Craft
{
	/// <summary>
	/// The side of a block a mesh vertex belongs to, numbered as the cell faces (0 +Z, 1 +X, 2 -Z,
	/// 3 -X, 4 +Y, 5 -Y).
	/// </summary>
	public enum BlockFaceDirection : byte
	{
		ZIncreasing,
		XIncreasing,
		ZDecreasing,
		XDecreasing,
		YIncreasing,
		YDecreasing
	}
}
