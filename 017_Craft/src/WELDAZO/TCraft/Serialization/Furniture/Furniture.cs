/*
 * ByteBuffer pairs a byte array with an offset that counts its valid bytes. Save writes the first
 * Offset bytes to a file. Load reads a whole file into a new array with Offset set to its length,
 * and returns null on any failure. CrcPathData records a digest string, a path and a byte count,
 * with value equality over all three fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static Core.Network.SocketDefinition.Encryption;

namespace WELDAZO.TCraft.Serialization.Furniture
{
	public class ByteBuffer : IDisposable
	{
		public byte[] Buffer;
		/// <summary>
		/// Save writes Buffer[0..Offset), so Offset must be advanced past the data written into
		/// Buffer.
		/// </summary>
		public int Offset;

		public ByteBuffer(byte[] buffer, int offset = 0)
		{
			Buffer = buffer;
			Offset = offset;
		}

		public void Save(string path)
		{
			using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, 1024))
			{
				fileStream.Write(Buffer, 0, Offset);
				fileStream.Flush();
			}
		}

		public static ByteBuffer Load(string path)
		{
			ByteBuffer buffer = null;
			try
			{
				var info = new FileInfo(path);
				// A missing file and, below, a zero-length file both throw inside the try and end
				// as a null return.
				if (!info.Exists)
				{
					throw new FileNotFoundException();
				}

				using (var file = info.Open(FileMode.OpenOrCreate, FileAccess.Read, FileShare.None))
				{
					var fileSize = (int) info.Length;
					if (fileSize == 0)
					{
						throw new Exception("File size is 0");
					}

					var array = new ByteArray(fileSize);
					buffer = new ByteBuffer(array.Array);
					// A single Read must return the full file size; a short read also ends as
					// null.
					var count = file.Read(buffer.Buffer, buffer.Offset, fileSize);
					if (count != fileSize)
					{
						throw new Exception("readCount != fileSize");
					}

					buffer.Offset += count;
					file.Flush();
					return buffer;
				}
			}
			catch (Exception)
			{
				// buffer is still null when the failure happens before it is allocated.
				buffer?.Dispose();
				return null;
			}
		}

		/// <summary>
		/// Drops the array reference only; no stream or native resource is held.
		/// </summary>
		public void Dispose()
		{
			Buffer = null;
		}
	}

	[Serializable]
	public class CrcPathData : IEquatable<CrcPathData>
	{
		public string Crc;
		public string Path;
		public int Size;

		public void UpdateCrcFromBytes(byte[] buffer, int offset, int length)
		{
			// Stores the digest of the given byte range; Size is set to the range length, not to
			// the whole buffer length.
			Crc = GetDigestAsString(buffer, offset, length);
			Size = length;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as CrcPathData);
		}

		public bool Equals(CrcPathData other)
		{
			return other != null && Crc == other.Crc && Path == other.Path && Size == other.Size;
		}

		public override int GetHashCode()
		{
			// Hashes the same three fields Equals compares, so equal instances produce equal hash
			// codes.
			int hashCode = -198336085;
			hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Crc);
			hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Path);
			hashCode = hashCode * -1521134295 + Size.GetHashCode();
			return hashCode;
		}

		public static bool operator ==(CrcPathData left, CrcPathData right)
		{
			// The default comparer treats two nulls as equal and null versus non-null as unequal,
			// then calls Equals.
			return EqualityComparer<CrcPathData>.Default.Equals(left, right);
		}

		public static bool operator !=(CrcPathData left, CrcPathData right)
		{
			return !(left == right);
		}
	}
}
