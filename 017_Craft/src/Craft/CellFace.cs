using Core;
using WELDAZO.CraftLib;

namespace Craft
{
	/// <summary>
	/// One face of a cell. Faces are numbered as Vector3i.Directions6: 0 +Z, 1 +X, 2 -Z, 3 -X, 4 +Y, 5 -Y.
	/// </summary>
	public struct CellFace
	{
		public int X;

		public int Y;

		public int Z;

		public int Face;

		public CellFace(int x, int y, int z, int face)
		{
			X = x;
			Y = y;
			Z = z;
			Face = face;
		}

		public Vector3i Point => new Vector3i(X, Y, Z);

		public static Vector3i FaceToPoint3(int face) => Vector3i.Directions6[face];

		public static Vector3 FaceToVector3(int face)
		{
			Vector3i p = FaceToPoint3(face);
			return new Vector3(p.X, p.Y, p.Z);
		}

		/// <summary>
		/// TCraft block facings follow the same order as the faces (North is +Z, face 0); a facing
		/// that is no face (None, Default...) reads as face 0.
		/// </summary>
		public static int FromTCraftFaceNorthSouth(Direction direction) => direction <= Direction.Down ? (int)direction : 0;

		public static Direction ToTCraftFaceNorthSouth(int face) => (Direction)face;

		public static int FromTCraftFaceEastWest(Direction direction) => FromTCraftFaceNorthSouth(direction);

		public static Direction ToTCraftFaceEastWest(int face) => ToTCraftFaceNorthSouth(face);

		public static int OppositeFace(int face) => face < 4 ? (face + 2) % 4 : 9 - face;

		/// <summary>
		/// The cell this face looks into.
		/// </summary>
		public Vector3i GetOppositeCell() => Point + FaceToPoint3(Face);

		/// <summary>
		/// The plane of the face, its normal pointing out of the cell.
		/// </summary>
		public Plane CalculatePlane()
		{
			Vector3 normal = FaceToVector3(Face);
			Vector3 center = new Vector3(X + 0.5f, Y + 0.5f, Z + 0.5f) + 0.5f * normal;
			return new Plane(normal, -Vector3.Dot(normal, center));
		}
	}
}
