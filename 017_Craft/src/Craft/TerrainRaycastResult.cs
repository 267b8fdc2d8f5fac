using Core;

namespace Craft
{
	/// <summary>
	/// The cell a terrain raycast hit, the face it entered by, and the distance from the ray's start.
	/// </summary>
	public struct TerrainRaycastResult
	{
		public CellFace CellFace;

		public int Value;

		public float Distance;

		public Vector3 RaycastStart;

		public Vector3 RaycastEnd;
	}
}
