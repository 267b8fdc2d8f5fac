/*
 * Runs the game's startup work behind a progress bar. The constructor builds an ordered queue of
 * load actions, and Update works through it in slices of about half a second per frame. Some of
 * those actions start world-list work as background tasks. Once the queue is empty, Update waits
 * for those tasks, then plays a click, switches to the main menu and disposes the content cache
 * stream. The constructor also logs a daily RAM segment event, and Enter and Leave send the start
 * and end loading-stage events.
 */
using System.Collections.Generic;
using Core;
using System.Linq;

namespace Craft
{
	public class LoadingScreen : Screen
	{
		/// <summary>
		/// Index of the next queued action; it only grows and persists across frames, so each
		/// Update resumes where the previous one stopped.
		/// </summary>
		private int _indexAction;

		/// <summary>
		/// The first Update call only sets this and returns, so no load work runs on the first
		/// frame.
		/// </summary>
		private bool _isLoadingStarted;

		private bool _isLoadingFinished;

		private readonly PrimitiveProgressBarWidget _loagingProgressBar;

		private readonly LabelWidget _loadingTextLabel;

		public static string ScreenName
		{
			get
			{
				return "Loading";
			}
		}
		private static Core.IXCraftLogger Logger;

		static LoadingScreen()
		{
			Logger= Core.LoggerFactory.GetLogger<LoadingScreen>("Craft");
		}
		
		public override string GetScreenName()
		{
			return ScreenName;
		}

		private readonly List<System.Action> _loadActions = new List<System.Action>();

		/// <summary>
		/// Filled only while the deferred world-list actions run, so Update can judge these tasks
		/// complete only after the whole action queue has been executed.
		/// </summary>
		private readonly List<System.Threading.Tasks.Task> _asyncTasks = new List<System.Threading.Tasks.Task>();

		public LoadingScreen()
		{
			System.Xml.Linq.XElement node = ContentManager.Get<System.Xml.Linq.XElement>("Screens/LoadingScreen");
			WidgetsManager.LoadWidgetContents(this, this, node);
			_loagingProgressBar = Children.Find<PrimitiveProgressBarWidget>("ProgressBar", true);
			_loadingTextLabel = Children.Find<LabelWidget>("LoadingTextLabel", true);
			AddLoadAction(new System.Action(Core.Media.BitmapFont.Initialize));
			AddLoadAction(new System.Action(XCraft.Craft.Items.ItemSet.Init));
			AddLoadAction(new System.Action(XCraft.Craft.Controllers.SkinsManager.SkinsManager.Instance.Initialize));
			AddLoadAction(new System.Action(XCraft.Craft.Controllers.Cache.ImageCacheController.Cleanup));
			AddLoadAction(new System.Action(LightingManager.Initialize));
			AddLoadAction(new System.Action(TextureAtlasManager.LoadAtlases));

			foreach (Core.Content.ContentInfo item in ContentManager.List())
			{
				// Each delegate captures its own content entry and loads it by name when its turn
				// in the queue comes.
				Core.Content.ContentInfo localContentInfo = item;
				AddLoadAction(new System.Action(delegate
				{
					ContentManager.Get(localContentInfo.Name);
				}));
			}
			AddLoadAction(new System.Action(DatabaseManager.Initialize));
			AddLoadAction(new System.Action(WorldsManager.Initialize));
			AddLoadAction(new System.Action(BlocksTexturesManager.Initialize));
			foreach (System.Action item2 in BlocksManager.Initialize())
			{
				AddLoadAction(item2);
			}
			using (IEnumerator<System.Action> enumerator = WorldsManager.InitializeWorldsList().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					System.Action action = enumerator.Current;
					// Task.Run is deferred into the queue, so each background task starts when its
					// slot is reached rather than during construction.
					AddLoadAction(new System.Action(delegate
					{
						_asyncTasks.Add(System.Threading.Tasks.Task.Run(action));
					}));
				}
			}
			AddLoadAction(new System.Action(SubsystemRemoteServer.Initialize));
			AddLoadAction(new System.Action(delegate
			{
				if (!Core.XSettings.TestModeEnable)
				{
					XCraft.Craft.Controllers.Coins.CoinsController.SendCoinsAmountRequest();
				}
			}));
			int systemMemorySize = XCraft.Craft.HardwareInfo.SystemInfo.SystemMemorySize;
			int value = systemMemorySize;
			int segment = 0;
			// The memory size maps to a segment by range, e.g. 900 gives 1, 2048 gives 3 and 3200
			// gives 5.
			if (value <= 900)
			{
				segment = 1;
			}
			if (value > 900 && value <= 1600)
			{
				segment = 2;
			}
			if (value > 1600 && value <= 2100)
			{
				segment = 3;
			}
			if (value > 2100 && value <= 3100)
			{
				segment = 4;
			}
			if (value > 3100)
			{
				segment = 5;
			}
			XCraft.Craft.Analytics.AnalyticsManager.LogDailyEvent("RAM", "RamEventDate.txt", new XCraft.Craft.Analytics.AnalyticsParameter("segments", segment.ToString()));

		}

		/// <summary>
		/// Actions run in the order they were added.
		/// </summary>
		public void AddLoadAction(System.Action action)
		{
			_loadActions.Add(action);
		}

		public override void Update()
		{
			if (!_isLoadingStarted)
			{
				_isLoadingStarted = true;
				return;
			}
			if (!_isLoadingFinished)
			{
				double realTime = Core.Time.RealTime;
				while (_indexAction < _loadActions.Count)
				{
					try
					{
						// The index advances before the call, so an action that throws is logged,
						// skipped and never retried, and the bar is not updated for it.
						_loadActions[_indexAction++]();
						_loagingProgressBar.Value = _indexAction / (float)_loadActions.Count;
					}
					catch (System.Exception arg)
					{
						Logger.LogError(arg);
					}
					// Time is checked after each action, so at least one action runs per frame and
					// a single slow action can exceed the half-second budget.
					if (Core.Time.RealTime - realTime > 0.5)
					{
						break;
					}
				}
				if (_indexAction >= _loadActions.Count)
				{
					// With 3 of 4 tasks complete the bar shows 0.75; with no tasks, 0 < 0 fails
					// and loading finishes without dividing by zero.
					int num = _asyncTasks.Count((System.Threading.Tasks.Task x) => x.IsCompleted);
					if (num < _asyncTasks.Count)
					{
						_loagingProgressBar.Value = num / (float)_asyncTasks.Count;
						return;
					}
					// Once set, later Update calls do nothing.
					_isLoadingFinished = true;
					AudioManager.PlaySound("Audio/UI/ButtonClick", 1f, 1f, 0f);
					ScreensManager.SwitchToMainMenu();
					Core.Content.ContentCache.DisposeOnlyStream();
				}
			}
		}

		public override void Enter(object[] parameters)
		{
			base.Enter(parameters);
			XCraft.Craft.Analytics.FirebaseAnalytics.FirebaseAnalyticsManager.Instance.GetEvent<XCraft.Craft.Analytics.FirebaseAnalytics.Events.LoadingStageEvent>().SendEvent(XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.LoadingType.StartGame, XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.LoadingStepName.Start);
			_loadingTextLabel.Text = LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.Loading, WELDAZO.TCraft.CloneId.Undefined, false, false, false);
		}

		public override void Leave()
		{
			base.Leave();
			XCraft.Craft.Analytics.FirebaseAnalytics.FirebaseAnalyticsManager.Instance.GetEvent<XCraft.Craft.Analytics.FirebaseAnalytics.Events.LoadingStageEvent>().SendEvent(XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.LoadingType.StartGame, XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums.LoadingStepName.End);
		}
	}
}
