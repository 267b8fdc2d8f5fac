using Android.App;
using Android.Content.PM;

namespace XCraft_App
{
    /// <summary>
    /// The launcher: the engine's activity sets up the window and the frame loop.
    /// </summary>
    [Activity(Label = "XCraft", MainLauncher = true, ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class MainActivity : Core.EngineActivity
    {
    }
}
