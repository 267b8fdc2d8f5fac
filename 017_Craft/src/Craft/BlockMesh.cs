using Core;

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
