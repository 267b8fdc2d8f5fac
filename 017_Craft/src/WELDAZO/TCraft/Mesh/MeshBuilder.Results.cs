using Core;
using Craft;

namespace WELDAZO.TCraft.Mesh
{
	public partial class MeshBuilder
	{
		/// <summary>
		/// Turns the mesher's results into a block mesh: positions moved by matrix, colours tinted by
		/// color, triangles of every submesh (wound the other way with flipWindingOrder, added a
		/// second time reversed with doubleSided). With skip no block mesh is built; the faces of a
		/// chunklet then go into its chunk's opaque geometry, at the chunklet's height.
		/// </summary>
		private static unsafe void GetNativeResults(ref MeshResult m_res, out BlockMesh mesh, Matrix matrix, bool makeEmissive, bool flipWindingOrder, bool doubleSided, bool flipNormals, Color color, bool skip, TerrainChunk chunk, int chunklet_idx)
		{
			mesh = new BlockMesh();
			int vertexCount = m_res.vertex_count;
			var positions = new float[vertexCount * 3];
			var colors = new byte[vertexCount * 4];
			var texCoords = new float[vertexCount * 2];
			fixed (float* p = positions)
				CopyMeshArray(p, ref m_res, (int)MeshArrayType.Vertex);
			fixed (byte* c = colors)
				CopyMeshArray(c, ref m_res, (int)MeshArrayType.Color);
			fixed (float* t = texCoords)
				CopyMeshArray(t, ref m_res, (int)MeshArrayType.TexCoords);
			if (skip)
			{
				if (chunk != null)
				{
					TerrainGeometrySubset subset = chunk.Geometry.SubsetOpaque;
					int first = subset.Vertices.Count;
					for (int i = 0; i < vertexCount; i++)
					{
						subset.Vertices.Add(new TerrainVertex
						{
							X = chunk.Origin.X + positions[3 * i],
							Y = chunklet_idx * 16 + positions[3 * i + 1],
							Z = chunk.Origin.Y + positions[3 * i + 2],
							Tx = (short)(texCoords[2 * i] * 32767f),
							Ty = (short)(texCoords[2 * i + 1] * 32767f),
							Color = new Color(colors[4 * i], colors[4 * i + 1], colors[4 * i + 2], colors[4 * i + 3])
						});
					}
					for (int k = 0; k < MAX_SUBMESH_COUNT; k++)
					{
						foreach (ushort index in CopyIndices(ref m_res, k))
						{
							subset.Indices.Add((ushort)(first + index));
						}
					}
				}
				return;
			}
			for (int i = 0; i < vertexCount; i++)
			{
				var position = new Vector3(positions[3 * i], positions[3 * i + 1], positions[3 * i + 2]);
				mesh.Vertices.Add(new BlockMeshVertex
				{
					Position = Vector3.Transform(position, matrix),
					TextureCoordinates = new Vector2(texCoords[2 * i], texCoords[2 * i + 1]),
					Color = new Color(color.R * colors[4 * i] / 255, color.G * colors[4 * i + 1] / 255, color.B * colors[4 * i + 2] / 255, color.A * colors[4 * i + 3] / 255),
					Face = CalculateFace(positions, i & ~3)
				});
			}
			for (int k = 0; k < MAX_SUBMESH_COUNT; k++)
			{
				ushort[] indices = CopyIndices(ref m_res, k);
				for (int i = 0; i + 2 < indices.Length; i += 3)
				{
					if (flipWindingOrder)
					{
						(indices[i + 1], indices[i + 2]) = (indices[i + 2], indices[i + 1]);
					}
					mesh.Indices.Add(indices[i]);
					mesh.Indices.Add(indices[i + 1]);
					mesh.Indices.Add(indices[i + 2]);
					if (doubleSided)
					{
						mesh.Indices.Add(indices[i]);
						mesh.Indices.Add(indices[i + 2]);
						mesh.Indices.Add(indices[i + 1]);
					}
				}
			}
		}

		private static unsafe ushort[] CopyIndices(ref MeshResult m_res, int submesh)
		{
			var indices = new ushort[m_res.index_count[submesh]];
			fixed (ushort* p = indices)
				CopyMeshArray(p, ref m_res, (int)MeshArrayType.Index0 + submesh);
			return indices;
		}

		/// <summary>
		/// The face of the quad starting at vertex first, from the axis its normal runs along.
		/// </summary>
		private static BlockFaceDirection CalculateFace(float[] positions, int first)
		{
			var p0 = new Vector3(positions[3 * first], positions[3 * first + 1], positions[3 * first + 2]);
			var p1 = new Vector3(positions[3 * first + 3], positions[3 * first + 4], positions[3 * first + 5]);
			var p2 = new Vector3(positions[3 * first + 6], positions[3 * first + 7], positions[3 * first + 8]);
			Vector3 n = Vector3.Cross(p1 - p0, p2 - p0);
			if (MathUtils.Abs(n.X) >= MathUtils.Abs(n.Y) && MathUtils.Abs(n.X) >= MathUtils.Abs(n.Z))
			{
				return n.X > 0f ? BlockFaceDirection.XIncreasing : BlockFaceDirection.XDecreasing;
			}
			if (MathUtils.Abs(n.Y) >= MathUtils.Abs(n.Z))
			{
				return n.Y > 0f ? BlockFaceDirection.YIncreasing : BlockFaceDirection.YDecreasing;
			}
			return n.Z > 0f ? BlockFaceDirection.ZIncreasing : BlockFaceDirection.ZDecreasing;
		}
	}
}
