using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft
{
	/// <summary>
	/// The game's native library, in managed code.
	/// The chunk store: a store is a byte buffer of sections, each [type][packing][length] (three
	/// ints) and its payload; it is read from and written to a chunk file whole. Cell arrays are
	/// packed as runs of equal ints.
	/// The mesher: a box of TCraft blocks (y slowest, then x, then z) becomes the block faces that
	/// do not touch a neighbouring cube, kept under a handle until copied out and freed.
	/// </summary>
	public static unsafe class NativePlugin
	{
		/// <summary>
		/// Every caller hands a 128 KiB store buffer.
		/// </summary>
		public const int StoreCapacity = 128 * 1024;

		private const int HeaderSize = 12;

		private const int PackingRaw = 0;

		private const int PackingRuns = 1;

		/// <summary>
		/// With a file name, loads the file into the store (store_size becomes its length); without
		/// one, keeps what the store holds (store_size 0 starts an empty store for writing).
		/// Returns -1 when the file is missing or does not fit.
		/// </summary>
		public static int OpenStore(ref byte* store_ptr, ref int store_size, byte* f_name)
		{
			if (f_name == null)
			{
				return 0;
			}
			string path = Marshal.PtrToStringUTF8((IntPtr)f_name);
			if (!File.Exists(path))
			{
				return -1;
			}
			byte[] bytes = File.ReadAllBytes(path);
			if (bytes.Length > StoreCapacity)
			{
				return -1;
			}
			Marshal.Copy(bytes, 0, (IntPtr)store_ptr, bytes.Length);
			store_size = bytes.Length;
			return 0;
		}

		/// <summary>
		/// With a file name, writes the store to that file.
		/// </summary>
		public static int CloseStore(ref byte* store_ptr, ref int store_size, byte* f_name)
		{
			if (f_name != null)
			{
				string path = Marshal.PtrToStringUTF8((IntPtr)f_name);
				File.WriteAllBytes(path, new ReadOnlySpan<byte>(store_ptr, store_size).ToArray());
			}
			return 0;
		}

		public static void CodeBlob(ref byte* store_ptr, ref int store_size, void* blob_ptr, int blob_size, int blob_type)
		{
			AppendSection(store_ptr, ref store_size, blob_type, PackingRaw, new ReadOnlySpan<byte>(blob_ptr, blob_size));
		}

		/// <summary>
		/// Packs a chunk's 32768 cells as (count, value) runs.
		/// </summary>
		public static void CodeBlockDataX(ref byte* store_ptr, ref int store_size, int* b_data, long bd_type)
		{
			const int cellsCount = TerrainChunk.Size * TerrainChunk.Height * TerrainChunk.Size;
			var runs = new int[cellsCount * 2];
			int n = 0;
			for (int i = 0; i < cellsCount;)
			{
				int value = b_data[i];
				int count = 1;
				while (i + count < cellsCount && b_data[i + count] == value)
				{
					count++;
				}
				runs[n++] = count;
				runs[n++] = value;
				i += count;
			}
			AppendSection(store_ptr, ref store_size, (int)bd_type, PackingRuns, MemoryMarshal.AsBytes(new ReadOnlySpan<int>(runs, 0, n)));
		}

		/// <summary>
		/// Unpacks the first section of type d_type into dst, at most dst_size bytes. Returns the
		/// bytes written, or -1 when the store holds no such section.
		/// </summary>
		public static int DecodeData(ref byte* store_ptr, ref int store_size, void* dst_ptr, int dst_size, int d_type)
		{
			int offset = 0;
			while (offset + HeaderSize <= store_size)
			{
				int* header = (int*)(store_ptr + offset);
				int type = header[0], packing = header[1], length = header[2];
				byte* payload = store_ptr + offset + HeaderSize;
				if (length < 0 || offset + HeaderSize + length > store_size)
				{
					return -1;
				}
				if (type == d_type)
				{
					if (packing == PackingRaw)
					{
						int size = Math.Min(length, dst_size);
						Buffer.MemoryCopy(payload, dst_ptr, dst_size, size);
						return size;
					}
					int* runs = (int*)payload;
					int* dst = (int*)dst_ptr;
					int dstCount = dst_size / 4;
					int written = 0;
					for (int r = 0; r + 1 < length / 4 && written < dstCount; r += 2)
					{
						int count = Math.Min(runs[r], dstCount - written);
						new Span<int>(dst + written, count).Fill(runs[r + 1]);
						written += count;
					}
					return written * 4;
				}
				offset += HeaderSize + length;
			}
			return -1;
		}

		private static void AppendSection(byte* store_ptr, ref int store_size, int type, int packing, ReadOnlySpan<byte> payload)
		{
			if (store_size + HeaderSize + payload.Length > StoreCapacity)
			{
				throw new IOException("Chunk store is full");
			}
			int* header = (int*)(store_ptr + store_size);
			header[0] = type;
			header[1] = packing;
			header[2] = payload.Length;
			payload.CopyTo(new Span<byte>(store_ptr + store_size + HeaderSize, payload.Length));
			store_size += HeaderSize + payload.Length;
		}

		/// <summary>
		/// Corners of each cell face (counter-clockwise seen from outside), in face order.
		/// </summary>
		private static readonly Vector3i[][] FaceCorners =
		{
			new[] { new Vector3i(0, 0, 1), new Vector3i(1, 0, 1), new Vector3i(1, 1, 1), new Vector3i(0, 1, 1) },
			new[] { new Vector3i(1, 0, 1), new Vector3i(1, 0, 0), new Vector3i(1, 1, 0), new Vector3i(1, 1, 1) },
			new[] { new Vector3i(1, 0, 0), new Vector3i(0, 0, 0), new Vector3i(0, 1, 0), new Vector3i(1, 1, 0) },
			new[] { new Vector3i(0, 0, 0), new Vector3i(0, 0, 1), new Vector3i(0, 1, 1), new Vector3i(0, 1, 0) },
			new[] { new Vector3i(0, 1, 1), new Vector3i(1, 1, 1), new Vector3i(1, 1, 0), new Vector3i(0, 1, 0) },
			new[] { new Vector3i(0, 0, 0), new Vector3i(1, 0, 0), new Vector3i(1, 0, 1), new Vector3i(0, 0, 1) }
		};

		private class MeshData
		{
			public readonly List<float> Positions = new List<float>();

			public readonly List<byte> Colors = new List<byte>();

			public readonly List<float> TexCoords = new List<float>();

			public readonly List<ushort>[] Indices = new List<ushort>[9];
		}

		private static readonly Dictionary<int, MeshData> s_meshes = new Dictionary<int, MeshData>();

		private static int s_nextMeshHandle;

		/// <summary>
		/// Meshes the blocks; each face goes into the submesh its block's configuration names and
		/// is textured with its block's face tile. A model (not a chunk) is centred on the origin.
		/// Returns 0; the counts and the handle are written out.
		/// </summary>
		public static int CalculateMesh(BlockData* blocks, int sizeX, int sizeY, int sizeZ, BlockMap.Configuration* config, float* tileCoords, ushort* remap, float tileScale, ref int vertexCount, int* indexCounts, ref int handle, bool centered)
		{
			var center = centered ? new Core.Vector3(sizeX, sizeY, sizeZ) / 2f : Core.Vector3.Zero;
			var mesh = new MeshData();
			for (int i = 0; i < mesh.Indices.Length; i++)
			{
				mesh.Indices[i] = new List<ushort>();
			}
			for (int y = 0; y < sizeY; y++)
			{
				for (int x = 0; x < sizeX; x++)
				{
					for (int z = 0; z < sizeZ; z++)
					{
						BlockData* block = blocks + (y * sizeX + x) * sizeZ + z;
						int id = remap[(ushort)block->ItemId];
						if (block->ItemId == ItemId.Air || BlocksManager.Blocks[id] == null)
						{
							continue;
						}
						int value = BlocksManager.Blocks[id].FromTCraft(block);
						List<ushort> indices = mesh.Indices[Math.Min(config[id].sub_mesh_id, mesh.Indices.Length - 1)];
						for (int face = 0; face < 6; face++)
						{
							Vector3i n = new Vector3i(x, y, z) + Vector3i.Directions6[face];
							if (n.X >= 0 && n.X < sizeX && n.Y >= 0 && n.Y < sizeY && n.Z >= 0 && n.Z < sizeZ)
							{
								BlockData* neighbour = blocks + (n.Y * sizeX + n.X) * sizeZ + n.Z;
								if (neighbour->ItemId != ItemId.Air && config[(int)neighbour->ItemId].is_cube != 0)
								{
									continue;
								}
							}
							int slot = BlocksManager.Blocks[id].GetFaceTextureSlot(face, value);
							float u = tileCoords[2 * slot], v = tileCoords[2 * slot + 1];
							int first = mesh.Positions.Count / 3;
							for (int c = 0; c < 4; c++)
							{
								Vector3i corner = FaceCorners[face][c];
								mesh.Positions.Add(x + corner.X - center.X);
								mesh.Positions.Add(y + corner.Y - center.Y);
								mesh.Positions.Add(z + corner.Z - center.Z);
								mesh.Colors.AddRange(new byte[] { 255, 255, 255, 255 });
								mesh.TexCoords.Add(c == 1 || c == 2 ? u + tileScale : u);
								mesh.TexCoords.Add(c < 2 ? v + tileScale : v);
							}
							indices.AddRange(new[] { (ushort)first, (ushort)(first + 1), (ushort)(first + 2), (ushort)first, (ushort)(first + 2), (ushort)(first + 3) });
						}
					}
				}
			}
			vertexCount = mesh.Positions.Count / 3;
			for (int i = 0; i < mesh.Indices.Length; i++)
			{
				indexCounts[i] = mesh.Indices[i].Count;
			}
			lock (s_meshes)
			{
				handle = ++s_nextMeshHandle;
				s_meshes[handle] = mesh;
			}
			return 0;
		}

		/// <summary>
		/// Copies one array of a mesh to dst: positions (3 floats a vertex), colours (4 bytes RGBA a
		/// vertex), texture coordinates (2 floats a vertex) or the indices (ushort) of submesh
		/// arrayType - 3. Returns the items copied, -1 for an unknown mesh.
		/// </summary>
		public static int CopyMeshArray(void* dst_ptr, int handle, int arrayType)
		{
			MeshData mesh;
			lock (s_meshes)
			{
				if (!s_meshes.TryGetValue(handle, out mesh))
				{
					return -1;
				}
			}
			switch (arrayType)
			{
				case 0:
					CollectionsMarshal.AsSpan(mesh.Positions).CopyTo(new Span<float>(dst_ptr, mesh.Positions.Count));
					return mesh.Positions.Count;
				case 1:
					CollectionsMarshal.AsSpan(mesh.Colors).CopyTo(new Span<byte>(dst_ptr, mesh.Colors.Count));
					return mesh.Colors.Count;
				case 2:
					CollectionsMarshal.AsSpan(mesh.TexCoords).CopyTo(new Span<float>(dst_ptr, mesh.TexCoords.Count));
					return mesh.TexCoords.Count;
				default:
					List<ushort> indices = mesh.Indices[arrayType - 3];
					CollectionsMarshal.AsSpan(indices).CopyTo(new Span<ushort>(dst_ptr, indices.Count));
					return indices.Count;
			}
		}

		public static int FreeNativeRes(int handle)
		{
			lock (s_meshes)
			{
				return s_meshes.Remove(handle) ? 0 : -1;
			}
		}
	}
}
