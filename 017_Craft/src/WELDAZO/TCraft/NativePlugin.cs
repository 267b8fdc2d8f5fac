using System;
using System.IO;
using System.Runtime.InteropServices;

namespace WELDAZO.TCraft
{
	/// <summary>
	/// The game's chunk store, in managed code: a store is a byte buffer of sections, each
	/// [type][packing][length] (three ints) and its payload; it is read from and written to a chunk
	/// file whole. Cell arrays are packed as runs of equal ints.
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
			const int cellsCount = 16 * 128 * 16;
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
	}
}
