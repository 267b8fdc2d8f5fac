using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Fips;
using Org.BouncyCastle.Operators;
using Org.BouncyCastle.Operators.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Utilities.IO;

namespace Core.Network.SocketDefinition
{
	public static class Encryption
	{
		public const string DigestTypeMapSalt = "DIGEST_TYPE_MAP_SALT_PLACEHOLDER";
		public const string DigestNameSalt    = "DIGEST_NAME_SALT_PLACEHOLDER";

		private const int  PartDataSize = 16368;
		private const int  MaxDataSize  = PartDataSize - 16;

		public static byte[] SimpleSerializer<T>(T data)
		{
			if (data is string)
				return Encoding.UTF8.GetBytes(data as string);
			else if (data is byte[])
				return data as byte[];
			return null;
		}

		public static object SimpleDeserializer(byte[] data, Type type)
		{
			if (type == typeof(string))
				return Encoding.UTF8.GetString(data);
			else if (type == typeof(byte[]) || type == null)
				return data;
			return null;
		}

		public static object SimpleDeserializer(byte[] data)
		{
			return data;
		}

		public static byte[] Encrypt<T>(T obj, string pass, Func<T, byte[]> customSerializer = null)
		{
			byte[] finalData = null;

			try
			{
				Type type       = obj.GetType();
				byte[] typeHash = GetDigest(type.Name + DigestTypeMapSalt);
				string tHash    = Hex.ToHexString(typeHash);

				byte[] data = customSerializer == null
					? SimpleSerializer(obj)
					: customSerializer(obj);

				byte[] finalSourceData = new byte[typeHash.Length + data.Length];
				typeHash.CopyTo(finalSourceData, 0);
				data.CopyTo(finalSourceData, typeHash.Length);

				OpenSslPemEncryptorBuilder pemBuilder = (new OpenSslPemEncryptorBuilder(DekAlgorithm.Aes256Cbc))
					.WithSecureRandom(new SecureRandom());

				ICipherBuilder<DekInfo> builder = pemBuilder.Build(Encryption.GetDigestAsString(pass).ToCharArray());

				DekInfo dek = builder.AlgorithmDetails;
				byte[] iv = dek.GetIV();

				byte[] preFinalData;

				if (finalSourceData.Length <= MaxDataSize)
				{
					Stream inputStream = new MemoryInputStream(finalSourceData);
					ICipher cipher = builder.BuildCipher(inputStream);
					preFinalData = Streams.ReadAll(cipher.Stream);
				}
				else
				{
					int partCount = finalSourceData.Length / MaxDataSize;
					if (finalSourceData.Length % MaxDataSize != 0) partCount++;

					List<byte[]> parts = new List<byte[]>();
					int totalSize = 0;

					for (int i = 0; i < partCount; i++)
					{
						byte[] sourcePart = new byte[i < partCount - 1
							? MaxDataSize
							: finalSourceData.Length - MaxDataSize * (partCount - 1)];
						Array.Copy(finalSourceData, i * MaxDataSize, sourcePart, 0, sourcePart.Length);

						Stream inputStream = new MemoryInputStream(sourcePart);
						ICipher cipher = builder.BuildCipher(inputStream);
						byte[] encPart = Streams.ReadAll(cipher.Stream);
						parts.Add(encPart);
						totalSize += encPart.Length;
					}

					preFinalData = new byte[totalSize];
					int currIndex = 0;
					foreach (byte[] p in parts)
					{
						p.CopyTo(preFinalData, currIndex);
						currIndex += p.Length;
					}
				}

				finalData = new byte[preFinalData.Length + iv.Length];
				iv.CopyTo(finalData, 0);
				preFinalData.CopyTo(finalData, iv.Length);
			}
			catch (Exception e)
			{
				throw new Exception(
					string.Format("Got ex while encrypting:\n{0}", e));
			}

			return finalData;
		}

		public static byte[] Encrypt<T>(byte[] source, string pass)
		{
			byte[] finalData = null;

			try
			{
				Type type = typeof(byte[]);
				byte[] typeHash = GetDigest(type.Name + DigestTypeMapSalt);

				byte[] finalSourceData = new byte[typeHash.Length + source.Length];
				typeHash.CopyTo(finalSourceData, 0);
				source.CopyTo(finalSourceData, typeHash.Length);

				OpenSslPemEncryptorBuilder pemBuilder = (new OpenSslPemEncryptorBuilder(DekAlgorithm.Aes256Cbc))
					.WithSecureRandom(new SecureRandom());

				ICipherBuilder<DekInfo> builder = pemBuilder.Build(Encryption.GetDigestAsString(pass).ToCharArray());

				DekInfo dek = builder.AlgorithmDetails;
				byte[] iv = dek.GetIV();

				byte[] preFinalData;

				if (finalSourceData.Length <= MaxDataSize)
				{
					Stream inputStream = new MemoryInputStream(finalSourceData);
					ICipher cipher = builder.BuildCipher(inputStream);
					preFinalData = Streams.ReadAll(cipher.Stream);
				}
				else
				{
					int partCount = finalSourceData.Length / MaxDataSize;
					if (finalSourceData.Length % MaxDataSize != 0) partCount++;

					List<byte[]> parts = new List<byte[]>();
					int totalSize = 0;

					for (int i = 0; i < partCount; i++)
					{
						byte[] sourcePart = new byte[i < partCount - 1
							? MaxDataSize
							: finalSourceData.Length - MaxDataSize * (partCount - 1)];
						Array.Copy(finalSourceData, i * MaxDataSize, sourcePart, 0, sourcePart.Length);

						Stream inputStream = new MemoryInputStream(sourcePart);
						ICipher cipher = builder.BuildCipher(inputStream);
						byte[] encPart = Streams.ReadAll(cipher.Stream);
						parts.Add(encPart);
						totalSize += encPart.Length;
					}

					preFinalData = new byte[totalSize];
					int currIndex = 0;
					foreach (byte[] p in parts)
					{
						p.CopyTo(preFinalData, currIndex);
						currIndex += p.Length;
					}
				}

				finalData = new byte[preFinalData.Length + iv.Length];
				iv.CopyTo(finalData, 0);
				preFinalData.CopyTo(finalData, iv.Length);
			}
			catch (Exception e)
			{
				throw new Exception(
					string.Format("Got ex while encrypting:\n{0}", e));
			}

			return finalData;
		}

		public static object Decrypt(byte[] rawData, string pass)
		{
			RawBytesData rawBytesData = DecryptInternal(rawData, pass);
			return SimpleDeserializer(rawBytesData.Bytes, rawBytesData.Type);
		}

		public static object Decrypt(byte[] rawData, string pass, Func<byte[], Type, object> customDeserializer)
		{
			RawBytesData rawBytesData = DecryptInternal(rawData, pass);

			if (customDeserializer != null)
				return customDeserializer(rawBytesData.Bytes, rawBytesData.Type);

			return SimpleDeserializer(rawBytesData.Bytes, rawBytesData.Type);
		}

		public static object Decrypt(byte[] rawData, string pass, Func<byte[], object> customDeserializer)
		{
			try
			{
				RawBytesData rawBytesData = DecryptInternal(rawData, pass);
				return customDeserializer == null
					? SimpleDeserializer(rawBytesData.Bytes)
					: customDeserializer(rawBytesData.Bytes);
			}
			catch (Exception)
			{
				// ignored
			}

			return null;
		}

		private class RawBytesData
		{
			public readonly Type   Type;
			public readonly byte[] Bytes;

			public RawBytesData(Type type, byte[] decData)
			{
				Type    = type;
				Bytes    = decData;
			}
		}

		private static RawBytesData DecryptInternal(byte[] rawData, string pass)
		{
			try
			{
				byte[] data;

				// IV byte array is always 16 bytes size
				byte[] iv = new byte[16];
				byte[] encData = new byte[rawData.Length - iv.Length];

				Array.Copy(rawData, iv, iv.Length);
				Array.Copy(rawData, iv.Length, encData, 0, encData.Length);

				OpenSslPemDecryptorBuilderProvider openSslPemDecryptorBuilderProvider =
					new OpenSslPemDecryptorBuilderProvider(GetDigestAsString(pass).ToCharArray());

				ICipherBuilder<DekInfo>
					builder = openSslPemDecryptorBuilderProvider.CreateDecryptorBuilder(
						new DekInfo(DekAlgorithm.Aes256Cbc.Name + "," + Hex.ToHexString(iv)));

				if (encData.Length <= PartDataSize)
				{
					ICipher cipher = builder.BuildCipher(new MemoryInputStream(encData));
					data = Streams.ReadAll(cipher.Stream);
				}
				else
				{
					int partCount = encData.Length / PartDataSize;
					if (encData.Length % PartDataSize != 0) partCount++;

					List<byte[]> parts     = new List<byte[]>();
					int          totalSize = 0;

					for (int i = 0; i < partCount; i++)
					{
						byte[] sourcePart =
							new byte[i < partCount - 1 ? PartDataSize : encData.Length - PartDataSize * (partCount - 1)];
						Array.Copy(encData, i * PartDataSize, sourcePart, 0, sourcePart.Length);
						ICipher cipher = builder.BuildCipher(new MemoryInputStream(sourcePart));
						byte[]  decPart = Streams.ReadAll(cipher.Stream);
						parts.Add(decPart);
						totalSize += decPart.Length;
					}

					data = new byte[totalSize];
					int currIndex = 0;
					foreach (byte[] p in parts)
					{
						p.CopyTo(data, currIndex);
						currIndex += p.Length;
					}
				}

				byte[] typeHash = new byte[32];
				byte[] decData = new byte[data.Length - typeHash.Length];
				Array.Copy(data, typeHash, typeHash.Length);
				Array.Copy(data, typeHash.Length, decData, 0, decData.Length);

				Type message = null;

				return new RawBytesData(message, decData);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}

			return null;
		}

		public static string GetDigestAsString<T>(T input)
		{
			return Hex.ToHexString(GetDigest(input));
		}

		/// <summary>
		/// The SHA-256 of a byte range, as hex.
		/// </summary>
		public static string GetDigestAsString(byte[] input, int offset, int length)
		{
			IDigestFactory<FipsShs.Parameters> digestCreator =
				CryptoServicesRegistrar.CreateService(FipsShs.Sha256);

			IStreamCalculator<IBlockResult> calculator = digestCreator.CreateCalculator();
			Stream stream = calculator.Stream;
			stream.Write(input, offset, length);
			stream.Close();
			return Hex.ToHexString(calculator.GetResult().Collect());
		}

		public static byte[] GetDigest<T>(T input)
		{
			IDigestFactory<FipsShs.Parameters> digestCreator =
				CryptoServicesRegistrar.CreateService(FipsShs.Sha256);

			IStreamCalculator<IBlockResult> calculator = digestCreator.CreateCalculator();
			Stream stream = calculator.Stream;
			byte[] data = SimpleSerializer(input);
			stream.Write(data, 0, data.Length);
			stream.Close();
			byte[] digest = calculator.GetResult().Collect();

			return digest;
		}
	}
}
