// Stand-in for BouncyCastle FIPS: Org.BouncyCastle.Crypto.Fips.FipsShs (only SHA-256 is called).
using System.Security.Cryptography;

namespace Org.BouncyCastle.Crypto.Fips
{
	public static class FipsShs
	{
		public static readonly Parameters Sha256 = new Parameters(HashAlgorithmName.SHA256);

		public class Parameters
		{
			internal Parameters(HashAlgorithmName hashAlgorithm)
			{
				HashAlgorithm = hashAlgorithm;
			}

			internal HashAlgorithmName HashAlgorithm { get; }
		}
	}
}
