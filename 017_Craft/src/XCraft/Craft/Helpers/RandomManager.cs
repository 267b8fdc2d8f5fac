/*
 * Shared random source for the game, seeded from the current time until SetSeed replaces it with a
 * fixed seed for repeatable sequences.
 */
using Core;

namespace XCraft.Craft.Helpers
{
	public static  class RandomManager
	{
		static System.Random _rnd;

		static RandomManager()
		{
			// The 64-bit file time is cast to int, keeping only its low 32 bits.
			_rnd = new System.Random( (int)System.DateTime.Now.ToFileTimeUtc() );
		}

		public static void SetSeed( int seed )
		{
			_rnd = new System.Random( seed );
		}

		public static int Next(int max)
		{
			return _rnd.Next( max );
		}

		public static int Next(int min, int max)
		{
			return _rnd.Next( min, max );
		}

		public static float NextFloat()
		{
			return (float)_rnd.NextDouble();
		}


		public static Vector2 RandomPointInsideCircle(float maxRadius = 1.0f, float minRadius = 0)
		{
			// A zero radius returns the origin before the sign checks run.
			if( MathUtils.Approximately( maxRadius, 0 ) )
				return Vector2.Zero;

			if( maxRadius < 0 )
				throw new System.Exception("Cant be negative.");

			if( minRadius < 0 )
				throw new System.Exception("Cant be negative.");

			var r = (float)(2 * System.Math.PI * _rnd.NextDouble());
			// Taking the square root of a uniform value spreads points evenly over the disc's area
			// when minRadius is 0.
			var u = (float)(minRadius + (maxRadius - minRadius) * System.Math.Sqrt( _rnd.NextDouble() ));
			var x = (float)(u * System.Math.Cos( r ));
			var y = (float)(u * System.Math.Sin( r ));

			return new Vector2( x, y );
		}
	}
}
