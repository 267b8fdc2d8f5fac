// Stand-in for BouncyCastle FIPS: Org.BouncyCastle.Crypto service interfaces and the SHA-256 digest service.
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Fips;

namespace Org.BouncyCastle.Crypto
{
	public interface ICipher
	{
		Stream Stream { get; }
	}

	public interface ICipherBuilder<out TParameters>
	{
		TParameters AlgorithmDetails { get; }

		ICipher BuildCipher(Stream stream);
	}

	public interface IBlockResult
	{
		byte[] Collect();
	}

	public interface IStreamCalculator<out TResult>
	{
		Stream Stream { get; }

		TResult GetResult();
	}

	public interface IDigestFactory<out TParameters>
	{
		IStreamCalculator<IBlockResult> CreateCalculator();
	}

	public static class CryptoServicesRegistrar
	{
		public static IDigestFactory<FipsShs.Parameters> CreateService(FipsShs.Parameters parameters)
		{
			return new DigestFactory(parameters);
		}

		private class DigestFactory : IDigestFactory<FipsShs.Parameters>
		{
			private readonly FipsShs.Parameters _parameters;

			public DigestFactory(FipsShs.Parameters parameters)
			{
				_parameters = parameters;
			}

			public IStreamCalculator<IBlockResult> CreateCalculator()
			{
				return new DigestCalculator(IncrementalHash.CreateHash(_parameters.HashAlgorithm));
			}
		}

		private class DigestCalculator : IStreamCalculator<IBlockResult>, IBlockResult
		{
			private readonly IncrementalHash _hash;

			public DigestCalculator(IncrementalHash hash)
			{
				_hash = hash;
				Stream = new HashStream(hash);
			}

			public Stream Stream { get; }

			public IBlockResult GetResult() => this;

			public byte[] Collect() => _hash.GetHashAndReset();
		}

		private class HashStream : Stream
		{
			private readonly IncrementalHash _hash;

			public HashStream(IncrementalHash hash)
			{
				_hash = hash;
			}

			public override void Write(byte[] buffer, int offset, int count) => _hash.AppendData(buffer, offset, count);

			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => throw new System.NotSupportedException();
			public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
			public override void Flush() { }
			public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
			public override long Seek(long offset, SeekOrigin origin) => throw new System.NotSupportedException();
			public override void SetLength(long value) => throw new System.NotSupportedException();
		}
	}
}
