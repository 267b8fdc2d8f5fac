// Stand-in for BouncyCastle FIPS: Org.BouncyCastle.Operators.Parameters (OpenSSL PEM DEK algorithm and info).
using System;

namespace Org.BouncyCastle.Operators.Parameters
{
	public class DekAlgorithm
	{
		public static readonly DekAlgorithm Aes256Cbc = new DekAlgorithm("AES-256-CBC", 32);

		private DekAlgorithm(string name, int keySize)
		{
			Name = name;
			KeySize = keySize;
		}

		public string Name { get; }

		internal int KeySize { get; }
	}

	/// <summary>
	/// The PEM "DEK-Info" value: "ALGORITHM,HEXIV".
	/// </summary>
	public class DekInfo
	{
		private readonly byte[] _iv;

		public DekInfo(string info)
		{
			string[] parts = info.Split(',');
			if (parts[0] != DekAlgorithm.Aes256Cbc.Name)
				throw new ArgumentException("Unknown DEK algorithm: " + parts[0]);
			Algorithm = DekAlgorithm.Aes256Cbc;
			_iv = Convert.FromHexString(parts[1]);
		}

		internal DekInfo(DekAlgorithm algorithm, byte[] iv)
		{
			Algorithm = algorithm;
			_iv = iv;
		}

		internal DekAlgorithm Algorithm { get; }

		public byte[] GetIV() => (byte[])_iv.Clone();
	}
}
