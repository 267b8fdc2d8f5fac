// Stand-in for the Android OS: starts the app's launcher activity, runs its lifecycle and its frames.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Views;

namespace Android.App {
	public static partial class AndroidHost {
		const long FrameNanos = 1_000_000_000L / 60;

		/// <summary>The activity the host runs.</summary>
		public static Activity CurrentActivity { get; private set; }

		/// <summary>Creates the activity marked [Activity (MainLauncher = true)] in app with the launch's
		/// extras, runs it until it finishes or for the frames given by --frames N (default 60), with the
		/// input of the script given by --input FILE, then stops it.</summary>
		public static int Run (Assembly app, string [] args)
		{
			int frames = 60;
			int i = Array.IndexOf (args, "--frames");
			if (i >= 0 && i + 1 < args.Length)
				frames = int.Parse (args [i + 1]);
			i = Array.IndexOf (args, "--input");
			var input = i >= 0 && i + 1 < args.Length ? ReadInput (args [i + 1]) : new List<(int Frame, Action<Activity> Deliver)> ();

			var type = app.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			if (type == null) {
				Console.Error.WriteLine ($"no launcher activity in {app.GetName ().Name}");
				return 1;
			}

			Choreographer.Instance.Reset ();
			var activity = CurrentActivity = (Activity) Activator.CreateInstance (type);
			activity.Intent = ReadExtras (args);
			Console.WriteLine ($"started activity {type.FullName}");
			activity.OnCreate (null);
			activity.OnStart ();
			activity.OnResume ();

			var clock = Stopwatch.StartNew ();
			int ran = 0;
			while (!activity.IsFinishing && ran < frames) {
				long due = ran * FrameNanos;
				long now = clock.Elapsed.Ticks * 100;
				if (now < due)
					Thread.Sleep (TimeSpan.FromTicks ((due - now) / 100));
				// Input comes before the frame's callbacks, as Android's does.
				foreach (var step in input.Where (s => s.Frame == ran + 1))
					step.Deliver (activity);
				Choreographer.Instance.DoFrame (clock.Elapsed.Ticks * 100);
				ran++;
			}

			activity.OnPause ();
			activity.OnStop ();
			activity.OnDestroy ();
			Console.WriteLine ($"ran {ran} frames");
			return 0;
		}
	}
}
