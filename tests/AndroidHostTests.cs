using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Xunit;

namespace Tests {
	/// <summary>The one launcher activity of the test assembly: it records its lifecycle and frames.</summary>
	[Activity (MainLauncher = true, Label = "host test")]
	public class HostTestActivity : Activity, Choreographer.IFrameCallback {
		public static readonly List<string> Calls = new List<string> ();
		public static int FinishAtFrame;
		public static bool RepostEachFrame;
		int frames;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			Calls.Add ("create");
			Choreographer.Instance.PostFrameCallback (this);
		}

		protected override void OnStart () => Calls.Add ("start");
		protected override void OnResume () => Calls.Add ("resume");
		protected override void OnPause () => Calls.Add ("pause");
		protected override void OnStop () => Calls.Add ("stop");
		protected override void OnDestroy () => Calls.Add ("destroy");

		public void DoFrame (long frameTimeNanos)
		{
			Calls.Add ("frame");
			if (++frames == FinishAtFrame)
				Finish ();
			if (RepostEachFrame)
				Choreographer.Instance.PostFrameCallback (this);
		}
	}

	[Xunit.Collection ("AndroidHost")]
	public class AndroidHostTests {
		static List<string> Run (int finishAtFrame, bool repost, params string [] args)
		{
			HostTestActivity.Calls.Clear ();
			HostTestActivity.FinishAtFrame = finishAtFrame;
			HostTestActivity.RepostEachFrame = repost;
			Assert.Equal (0, AndroidHost.Run (typeof (HostTestActivity).Assembly, args));
			return HostTestActivity.Calls;
		}

		[Fact]
		public void RunsLifecycleAndFramesUntilFinish ()
		{
			var calls = Run (3, true, "--frames", "100");
			Assert.Equal (new [] { "create", "start", "resume", "frame", "frame", "frame", "pause", "stop", "destroy" }, calls);
		}

		[Fact]
		public void StopsAfterFramesGivenOnCommandLine ()
		{
			var calls = Run (0, true, "--frames", "4");
			Assert.Equal (4, calls.FindAll (c => c == "frame").Count);
			Assert.Equal ("destroy", calls [calls.Count - 1]);
		}

		[Fact]
		public void FrameCallbackRunsOncePerPost ()
		{
			var calls = Run (0, false, "--frames", "5");
			Assert.Single (calls.FindAll (c => c == "frame"));
		}
	}
}
