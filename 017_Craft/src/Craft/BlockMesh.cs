using Core;
using Core.Graphics;
using WELDAZO.CraftLib;

namespace Craft
{
	/// <summary>
	/// Triangles of a block model: vertices and the indices of their triangles, three a triangle.
	/// </summary>
	public class BlockMesh
	{
		public DynamicArray<BlockMeshVertex> Vertices = new DynamicArray<BlockMeshVertex>();

		public DynamicArray<ushort> Indices = new DynamicArray<ushort>();

		/// <summary>
		/// For each triangle, the side of the cell it lies on (the face number), or -1 inside the cell.
		/// </summary>
		public DynamicArray<sbyte> Sides;

		/// <summary>
		/// The bone's transform through its parents up to the model's root.
		/// </summary>
		public static Matrix GetBoneAbsoluteTransform(ModelBone bone)
		{
			return bone.ParentBone == null ? bone.Transform : bone.Transform * GetBoneAbsoluteTransform(bone.ParentBone);
		}

		/// <summary>
		/// Adds a model part's triangles, moved by matrix and tinted by color; each vertex takes the
		/// face its normal points to most. flipWindingOrder turns the triangles round, flipNormals
		/// their faces, and doubleSided adds each triangle seen from behind as well.
		/// </summary>
		public void AppendModelMeshPart(ModelMeshPart meshPart, Matrix matrix, bool makeEmissive, bool flipWindingOrder, bool doubleSided, bool flipNormals, Color color)
		{
			for (int side = 0; side < (doubleSided ? 2 : 1); side++)
			{
				bool flip = flipNormals ^ (side == 1);
				int first = Vertices.Count;
				for (int i = 0; i < meshPart.Positions.Length; i++)
				{
					Vector3 normal = Vector3.TransformNormal(meshPart.Normals[i], matrix) * (flip ? -1f : 1f);
					int face = 0;
					for (int f = 1; f < 6; f++)
					{
						if (Vector3.Dot(normal, FaceNormal(f)) > Vector3.Dot(normal, FaceNormal(face)))
						{
							face = f;
						}
					}
					Vertices.Add(new BlockMeshVertex { Position = Vector3.Transform(meshPart.Positions[i], matrix), TextureCoordinates = meshPart.TextureCoordinates[i], Color = color, Face = (BlockFaceDirection)face, IsEmissive = makeEmissive });
				}
				for (int i = 0; i < meshPart.Indices.Length; i += 3)
				{
					bool reverse = flipWindingOrder ^ (side == 1);
					Indices.Add((ushort)(first + meshPart.Indices[i]));
					Indices.Add((ushort)(first + meshPart.Indices[reverse ? i + 2 : i + 1]));
					Indices.Add((ushort)(first + meshPart.Indices[reverse ? i + 1 : i + 2]));
				}
			}
		}

		private static Vector3 FaceNormal(int face)
		{
			Vector3i p = CellFace.FaceToPoint3(face);
			return new Vector3(p.X, p.Y, p.Z);
		}

		/// <summary>
		/// Finds the side of the cell each triangle lies on (Sides).
		/// </summary>
		public void GenerateSidesData()
		{
			Sides = new DynamicArray<sbyte>();
			for (int i = 0; i < Indices.Count; i += 3)
			{
				sbyte side = -1;
				for (int face = 0; face < 6 && side < 0; face++)
				{
					// The positive sides lie at 1, the negative ones at 0.
					float plane = face == 0 || face == 1 || face == 4 ? 1f : 0f;
					bool onSide = true;
					for (int k = 0; k < 3; k++)
					{
						onSide &= MathUtils.Abs(Vector3.Dot(Vertices[Indices[i + k]].Position, FaceNormal(face)) - plane) < 0.001f;
					}
					side = onSide ? (sbyte)face : (sbyte)-1;
				}
				Sides.Add(side);
			}
		}

		/// <summary>
		/// The middle of the box around all vertices.
		/// </summary>
		public Vector3 Center => CalculateBoundingBox().Center();

		/// <summary>
		/// The box around all vertices; an empty mesh gives an empty box at the origin.
		/// </summary>
		public BoundingBox CalculateBoundingBox()
		{
			if (Vertices.Count == 0)
			{
				return new BoundingBox(Vector3.Zero, Vector3.Zero);
			}
			Vector3 min = Vertices[0].Position;
			Vector3 max = min;
			for (int i = 1; i < Vertices.Count; i++)
			{
				Vector3 p = Vertices[i].Position;
				min = new Vector3(MathUtils.Min(min.X, p.X), MathUtils.Min(min.Y, p.Y), MathUtils.Min(min.Z, p.Z));
				max = new Vector3(MathUtils.Max(max.X, p.X), MathUtils.Max(max.Y, p.Y), MathUtils.Max(max.Z, p.Z));
			}
			return new BoundingBox(min, max);
		}

		/// <summary>
		/// Adds the triangles of another mesh after this one's.
		/// </summary>
		public void AppendBlockMesh(BlockMesh blockMesh)
		{
			int first = Vertices.Count;
			for (int i = 0; i < blockMesh.Vertices.Count; i++)
			{
				Vertices.Add(blockMesh.Vertices[i]);
			}
			for (int i = 0; i < blockMesh.Indices.Count; i++)
			{
				Indices.Add((ushort)(first + blockMesh.Indices[i]));
			}
		}

		public void TransformPositions(Matrix matrix)
		{
			for (int i = 0; i < Vertices.Count; i++)
			{
				ref BlockMeshVertex vertex = ref Vertices[i];
				vertex.Position = Vector3.Transform(vertex.Position, matrix);
			}
		}

		/// <summary>
		/// Moves the texture coordinates of the vertices whose face bit (1 &lt;&lt; face) is in
		/// facesMask; -1 takes every face.
		/// </summary>
		public void TransformTextureCoordinates(Matrix matrix, int facesMask = -1)
		{
			for (int i = 0; i < Vertices.Count; i++)
			{
				ref BlockMeshVertex vertex = ref Vertices[i];
				if ((facesMask & (1 << (int)vertex.Face)) != 0)
				{
					Vector3 t = Vector3.Transform(new Vector3(vertex.TextureCoordinates.X, vertex.TextureCoordinates.Y, 0f), matrix);
					vertex.TextureCoordinates = new Vector2(t.X, t.Y);
				}
			}
		}
	}
}
