/*
 * Keeps timing samples in seconds and reports their count, mean, minimum and maximum in
 * milliseconds.
 */
using System.Collections.Generic;
using System.Linq;

namespace XCraft.Craft.Controllers.Performance
{
	class TimeAverage
	{
		public TimeAverage(string name, double minSampleMiliseconds = 0)
		{
			Name = name;
			_samples = new List<double>(500);
			// The threshold is taken in milliseconds and stored in seconds: 0.4 becomes 0.0004, so
			// a sample of 0.0003 is dropped while 0.002 is kept and later shown as an average of
			// 2.
			_minSampleSeconds = minSampleMiliseconds / 1000d;
		}

		public string Name { get; private set; }

		public int Quantity
		{
			get { return _samples.Count; }
		}

		public double Average
		{
			// With no samples the statistics return 0 instead of letting Average, Min or Max throw
			// on an empty list.
			get { return Quantity != 0 ? _samples.Average() * 1000 : 0; }
		}

		public double MinSample
		{
			get { return Quantity != 0 ? _samples.Min() * 1000 : 0; }
		}

		public double MaxSample
		{
			get { return Quantity != 0 ? _samples.Max() * 1000 : 0; }
		}

		public void AddSample(double sample)
		{
			if (sample > _minSampleSeconds)
			{
				_samples.Add(sample);
			}
		}

		public IEnumerable<double> GetLastSamples(int quantity)
		{
			return _samples.TakeLast(quantity);
		}

		public override string ToString()
		{
			return $"Name: {Name}\n" +
			       $"{nameof(Quantity)}: {Quantity}\n" +
			       $"{nameof(Average)}: {Average:f4} ms\n" +
			       $"{nameof(MinSample)}: {MinSample:f4} ms\n" +
			       $"{nameof(MaxSample)}: {MaxSample:f4} ms\n";
		}

		private readonly List<double> _samples;
		private readonly double _minSampleSeconds;
	}
}
