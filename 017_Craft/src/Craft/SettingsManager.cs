using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
	/// <summary>
	/// The player's settings. Initialize loads them from data:/Settings.xml; every change is written
	/// back at once. A setting missing from the file keeps its default.
	/// </summary>
	public static class SettingsManager
	{
		private const string SettingsPath = "data:/Settings.xml";

		private static readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

		private static readonly IXCraftLogger Logger = new XCraftLogger("Craft.SettingsManager");

		public static event Action<MoveControlMode> MoveControlModeChanged;

		public static event Action<bool> LeftHandedLayoutChanged;

		public static event Action<float> ControlsSizeChanged;

		public static event Action<int> CoinsCountChanged;

		public static event Action NicknameChanged;

		public static event Action LocalizationTypeChanged;

		public static float SoundsVolume { get => Get(1f); set => Set(value); }

		public static float MusicVolume { get => Get(1f); set => Set(value); }

		public static float Brightness { get => Get(0.5f); set => Set(value); }

		public static int VisibilityRange { get => Get(64); set => Set(value); }

		public static ResolutionMode ResolutionMode { get => Get(ResolutionMode.High); set => Set(value); }

		public static int ViewAngleMode { get => Get(70); set => Set(value); }

		public static SkyRenderingMode SkyRenderingMode { get => Get(SkyRenderingMode.Full); set => Set(value); }

		public static bool ObjectsShadowsEnabled { get => Get(true); set => Set(value); }

		public static bool DisplayFpsCounter { get => Get(false); set => Set(value); }

		public static bool BreakingIndicator { get => Get(true); set => Set(value); }

		public static CameraGameMode CameraGameMode { get => Get(CameraGameMode.FirstPerson); set => Set(value); }

		public static LevelDifficulty LevelDifficulty { get => Get(LevelDifficulty.Normal); set => Set(value); }

		public static float MoveSensitivity { get => Get(0.5f); set => Set(value); }

		public static float LookSensitivity { get => Get(0.5f); set => Set(value); }

		public static bool FlipVerticalAxis { get => Get(false); set => Set(value); }

		public static bool AutoJump { get => Get(true); set => Set(value); }

		public static float MinimumHoldDuration { get => Get(0.5f); set => Set(value); }

		public static float MinimumDragDistance { get => Get(10f); set => Set(value); }

		public static float CreativeReach { get => Get(7.5f); set => Set(value); }

		public static MoveControlMode MoveControlMode
		{
			get => Get(MoveControlMode.Pad);
			set
			{
				if (Set(value))
					MoveControlModeChanged?.Invoke(value);
			}
		}

		public static bool LeftHandedLayout
		{
			get => Get(false);
			set
			{
				if (Set(value))
					LeftHandedLayoutChanged?.Invoke(value);
			}
		}

		public static float ControlsSize
		{
			get => Get(0.71f);
			set
			{
				if (Set(value))
					ControlsSizeChanged?.Invoke(value);
			}
		}

		public static int CoinsCount
		{
			get => Get(0);
			set
			{
				if (Set(value))
					CoinsCountChanged?.Invoke(value);
			}
		}

		public static string NickName
		{
			get => Get(string.Empty);
			set
			{
				if (Set(value))
					NicknameChanged?.Invoke();
			}
		}

		public static LocalizationType LocalizationType
		{
			get => Get(LocalizationType.English);
			set
			{
				if (Set(value))
					LocalizationTypeChanged?.Invoke();
			}
		}

		public static bool LocalizationTypeWasChangedByPlayer { get => Get(false); set => Set(value); }

		public static PlayerClass PlayerClass { get => Get(PlayerClass.Male); set => Set(value); }

		public static int SkinIndex { get => Get(0); set => Set(value); }

		public static bool IsDailyRewardEnable { get => Get(true); set => Set(value); }

		public static bool IsNickNameEditScreenVisited { get => Get(false); set => Set(value); }

		public static bool IsOneSharedWorldDownLoaded { get => Get(false); set => Set(value); }

		public static bool IsChatEnabled { get => Get(true); set => Set(value); }

		public static string ChatTogglePassword { get => Get(string.Empty); set => Set(value); }

		public static byte UserAge { get => Get((byte)0); set => Set(value); }

		public static bool SnowballFightInfo { get => Get(false); set => Set(value); }

		public static bool EggWarsInfo { get => Get(false); set => Set(value); }

		public static bool BedWarsInfo { get => Get(false); set => Set(value); }

		public static int RateUsShowed { get => Get(0); set => Set(value); }

		public static int NewsId { get => Get(0); set => Set(value); }

		public static bool PlayerRegistered { get => Get(false); set => Set(value); }

		public static string PlayerPublicKey { get => Get(string.Empty); set => Set(value); }

		public static string PlayerPrivateKey { get => Get(string.Empty); set => Set(value); }

		/// <summary>
		/// Replaces the settings in memory with those stored. A missing file leaves the defaults; a
		/// file that can't be read is logged and leaves the defaults too.
		/// </summary>
		public static void Initialize()
		{
			m_values.Clear();
			if (!Storage.FileExists(SettingsPath))
				return;
			try
			{
				foreach (XElement element in XDocument.Parse(Storage.ReadAllText(SettingsPath)).Root.Elements("Setting"))
					m_values[(string)element.Attribute("Name")] = (string)element.Attribute("Value");
			}
			catch (Exception e)
			{
				m_values.Clear();
				Logger.LogError(e, "Error loading settings");
			}
		}

		private static T Get<T>(T defaultValue, [CallerMemberName] string name = null)
		{
			if (!m_values.TryGetValue(name, out string text))
				return defaultValue;
			try
			{
				return typeof(T).IsEnum ? (T)Enum.Parse(typeof(T), text) : (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is OverflowException || e is InvalidCastException)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Stores the value and saves all settings; returns whether it changed.
		/// </summary>
		private static bool Set<T>(T value, [CallerMemberName] string name = null)
		{
			string text = Convert.ToString(value, CultureInfo.InvariantCulture);
			if (m_values.TryGetValue(name, out string old) && old == text)
				return false;
			m_values[name] = text;
			var document = new XDocument(new XElement("Settings", m_values.Select(p => new XElement("Setting", new XAttribute("Name", p.Key), new XAttribute("Value", p.Value ?? string.Empty)))));
			Storage.WriteAllText(SettingsPath, document.ToString());
			return true;
		}
	}
}
