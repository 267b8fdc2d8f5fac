// Stand-in for BouncyCastle FIPS: Org.BouncyCastle.Operators OpenSSL PEM encryptor/decryptor builders (AES-CBC, key from password as OpenSSL does).
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Operators.Parameters;
using Org.BouncyCastle.Security;

namespace Org.BouncyCastle.Operators
{
	public class OpenSslPemEncryptorBuilder
	{
		private readonly DekAlgorithm _algorithm;
		private SecureRandom _random = new SecureRandom();

		public OpenSslPemEncryptorBuilder(DekAlgorithm algorithm)
		{
			_algorithm = algorithm;
		}

		public OpenSslPemEncryptorBuilder WithSecureRandom(SecureRandom random)
		{
			_random = random;
			return this;
		}

		public ICipherBuilder<DekInfo> Build(char[] password)
		{
			byte[] iv = new byte[16];
			_random.NextBytes(iv);
			return new PemCipherBuilder(new DekInfo(_algorithm, iv), password, true);
		}
	}

	public class OpenSslPemDecryptorBuilderProvider
	{
		private readonly char[] _password;

		public OpenSslPemDecryptorBuilderProvider(char[] password)
		{
			_password = password;
		}

		public ICipherBuilder<DekInfo> CreateDecryptorBuilder(DekInfo dekInfo)
		{
			return new PemCipherBuilder(dekInfo, _password, false);
		}
	}

	internal class PemCipherBuilder : ICipherBuilder<DekInfo>
	{
		private readonly byte[] _key;
		private readonly bool _encrypt;

		public PemCipherBuilder(DekInfo dekInfo, char[] password, bool encrypt)
		{
			AlgorithmDetails = dekInfo;
			_encrypt = encrypt;
			_key = DeriveKey(Encoding.Latin1.GetBytes(password), dekInfo.GetIV(), dekInfo.Algorithm.KeySize);
		}

		public DekInfo AlgorithmDetails { get; }

		public ICipher BuildCipher(Stream stream)
		{
			Aes aes = Aes.Create();
			aes.Key = _key;
			aes.IV = AlgorithmDetails.GetIV();
			ICryptoTransform transform = _encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
			return new Cipher(new CryptoStream(stream, transform, CryptoStreamMode.Read));
		}

		/// <summary>
		/// OpenSSL's EVP_BytesToKey with MD5, one round, the first 8 IV bytes as salt.
		/// </summary>
		private static byte[] DeriveKey(byte[] password, byte[] iv, int keySize)
		{
			byte[] key = new byte[keySize];
			byte[] block = new byte[0];
			int filled = 0;
			while (filled < keySize)
			{
				byte[] input = new byte[block.Length + password.Length + 8];
				block.CopyTo(input, 0);
				password.CopyTo(input, block.Length);
				System.Array.Copy(iv, 0, input, block.Length + password.Length, 8);
				block = MD5.HashData(input);
				int count = System.Math.Min(block.Length, keySize - filled);
				System.Array.Copy(block, 0, key, filled, count);
				filled += count;
			}
			return key;
		}

		private class Cipher : ICipher
		{
			public Cipher(Stream stream)
			{
				Stream = stream;
			}

			public Stream Stream { get; }
		}
	}
}
