/*
 * Picks visibility range settings for the device. CalculateVR maps the system memory size, or a
 * given DevicePerformance, to a RAMRange tier, and CurrentDataVR returns that tier's DataVR, or a
 * fixed test set when test mode is on. The static constructor builds the tiers in order from
 * lowest to highest.
 */
using System.Collections.Generic;
using System.Linq;
using XCraft.Craft.HardwareInfo;

namespace XCraft.Craft.Controllers.Performance.VisibilityRange
{
	/// <summary>
	/// A tier's default visibility range and its list of ranges.
	/// </summary>
	class DataVR
	{
		public int DefaultVR;
		public List<int> VisibilityRanges;
	}

	static class VRController
	{
		static VRController()
		{
			_testDataVR = new DataVR()
			{
				DefaultVR = 64,
				VisibilityRanges = new List<int>()
				{
					32, 48, 64, 80, 96
				}
			};
			
			_vrSettings = new Dictionary<RAMRange, DataVR>();
			Fill(RAMRange.ExtraLow, new DataVR()
			{
				DefaultVR = 48,
				VisibilityRanges = new List<int>()
				{
					32, 48, 64
				}
			});
			Fill(RAMRange.Low, new DataVR()
			{
				DefaultVR = 64,
				VisibilityRanges = new List<int>()
				{
					80, 96,
				}
			});
			Fill(RAMRange.BellowMedium, new DataVR()
			{
				DefaultVR = 96,
				VisibilityRanges = new List<int>()
				{
					112, 128,
				}
			});
			Fill(RAMRange.Medium, new DataVR()
			{
				DefaultVR = 112,
				VisibilityRanges = new List<int>()
				{
					160, 192,
				}
			});
			Fill(RAMRange.High, new DataVR()
			{
				DefaultVR = 128,
				VisibilityRanges = new List<int>()
				{
					224, 256, 288, 320
				}
			});

			// Every tier is then pointed at High's list, so all tiers share one instance holding
			// the 13 values from 32 to 320, and a change to it shows in every tier; DefaultVR
			// still differs per tier.
			foreach (var rangeVR in _vrSettings)
			{
				rangeVR.Value.VisibilityRanges = _vrSettings[RAMRange.High].VisibilityRanges;
			}
		}

		private static void Fill(RAMRange ramRange, DataVR dataVR)
		{
			var visibilityRanges = new List<int>();

			// Each tier's list starts with the ranges of the last entry the dictionary enumerates,
			// which after these adds is the tier filled just before; Low becomes 32, 48, 64, 80,
			// 96.
			if (_vrSettings.Count > 0)
			{
				visibilityRanges.AddRange(_vrSettings.Values.Last().VisibilityRanges);
			}
			
			visibilityRanges.AddRange(dataVR.VisibilityRanges);
			dataVR.VisibilityRanges = visibilityRanges;

			_vrSettings.Add(ramRange, dataVR);
		}

		public static void CalculateVR()
		{
			var ramSize = SystemInfo.SystemMemorySize;
			var extraLowLimmit = 760;
			var lowLimmit = 1100;
			var bellowMediumLimmit = 1600;
			var mediumLimmit = 2100;

			// Limits are inclusive: a size of 1100 is Low, while 1101 is BellowMedium, whose
			// default range is 96.
			if(ramSize <= extraLowLimmit)
			{
				_currentRAMRange = RAMRange.ExtraLow;
			}
			else if (ramSize <= lowLimmit)
			{
				_currentRAMRange = RAMRange.Low;
			}
			else if (ramSize <= bellowMediumLimmit)
			{
				_currentRAMRange = RAMRange.BellowMedium;
			}
			else if (ramSize <= mediumLimmit)
			{
				_currentRAMRange = RAMRange.Medium;
			}
			else
			{
				_currentRAMRange = RAMRange.High;
			}
		}

		public static void CalculateVR(DevicePerformance devicePerformance)
		{
			switch (devicePerformance)
			{
				case DevicePerformance.ExtraLow:
					_currentRAMRange = RAMRange.ExtraLow;
					break;
				case DevicePerformance.Low:
					_currentRAMRange = RAMRange.Low;
					break;
				case DevicePerformance.BellowMedium:
					_currentRAMRange = RAMRange.BellowMedium;
					break;
				case DevicePerformance.Medium:
					_currentRAMRange = RAMRange.Medium;
					break;
				case DevicePerformance.High:
					_currentRAMRange = RAMRange.High;
					break;
				// Any other DevicePerformance value falls back to the memory-based choice.
				default:
					CalculateVR();
					break;
			}
		}

		public static DataVR CurrentDataVR
		{
			get
			{
				// In test mode the tier is ignored and the test set, with a default of 64, is
				// returned.
				if (Core.XSettings.TestModeEnable)
				{
					return _testDataVR;
				}
				return _vrSettings[_currentRAMRange];
			}
		}

		private const bool UseAllVisibilityRanges = true;

		private static readonly Dictionary<RAMRange, DataVR> _vrSettings;
		private static RAMRange _currentRAMRange;
		private static readonly DataVR _testDataVR;
	}
}
