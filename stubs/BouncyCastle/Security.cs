// Stand-in for BouncyCastle: Org.BouncyCastle.Security.SecureRandom over the system's random generator.
using System.Security.Cryptography;

namespace Org.BouncyCastle.Security
{
	public class SecureRandom
	{
		public virtual void NextBytes(byte[] buffer) => RandomNumberGenerator.Fill(buffer);
	}
}
