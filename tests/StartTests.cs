using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The host's state is process-wide: these runs must not overlap another test's host run.
    /// </summary>
    [CollectionDefinition("AndroidHost", DisableParallelization = true)]
    public class AndroidHostCollection : ICollectionFixture<LoadedContent>
    {
    }

    /// <summary>
    /// What the loading screen has made before any world is played: the skins (a player's
    /// inventory shows its figure).
    /// </summary>
    public class LoadedContent
    {
        public LoadedContent()
        {
            XCraft.Craft.Controllers.SkinsManager.SkinsManager.Instance.Initialize();
        }
    }

    [Collection("AndroidHost")]
    public class StartTests
    {
        static int Start(int frames, Action onFrame, params string[] args)
        {
            Window.Frame += onFrame;
            try
            {
                return AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", frames.ToString() }.Concat(args).ToArray());
            }
            finally
            {
                Window.Frame -= onFrame;
            }
        }

        [Fact]
        public void LauncherRunsFramesThroughTheEngine()
        {
            int firstFrame = Time.FrameIndex;
            int frameEvents = 0;
            bool dispatchedRan = false;
            Dispatcher.Dispatch(() => dispatchedRan = frameEvents == 0);

            Assert.Equal(0, Start(30, () => frameEvents++));

            Assert.IsType<XCraft_App.MainActivity>(EngineActivity.Activity);
            Assert.Same(EngineActivity.Activity, Window.View.Context);
            Assert.Equal(30, frameEvents);
            Assert.Equal(firstFrame + 30, Time.FrameIndex);
            Assert.True(dispatchedRan);
            Assert.True(EngineActivity.Activity.IsDestroyed);
        }

        [Fact]
        public void ScriptedTapReachesAButtonsClick()
        {
            const string button = "MainMenuScreen.CreativeModeOptionButton";
            Vector2 center = default;
            Start(20, () =>
            {
                if (Craft.ScreensManager.CurrentScreen is Craft.MainMenuScreen menu)
                {
                    Craft.Widget widget = menu.Children.Find<Craft.ButtonWidget>(button, true);
                    center = widget.WidgetToScreen(widget.ActualSize / 2f);
                }
            });
            string script = Path.GetTempFileName();
            File.WriteAllText(script, FormattableString.Invariant($"# the button's centre\n20 tap {center.X} {center.Y}\n"));

            Start(30, () => { }, "--input", script);

            File.Delete(script);
            Assert.IsType<Craft.GameOptionsScreen>(Craft.ScreensManager.CurrentScreen);
            Assert.IsType<Craft.MainMenuScreen>(Craft.ScreensManager.PreviousScreen);
        }

        [Fact]
        public void TextTypedWhileABoxIsEditedReachesItOnEnterAndBackCancels()
        {
            var box = new Craft.DefaultTextBoxWidget { Size = new Vector2(200, 40), HorizontalAlignment = Craft.WidgetAlignment.Near, VerticalAlignment = Craft.WidgetAlignment.Near, Margin = new Vector2(500, 300) };
            string script = Path.GetTempFileName();
            // The keyboard opens on the frame the tap ends; back while editing is not the game's.
            File.WriteAllText(script, "20 text early\n25 tap 600 320\n30 text hello wor\n31 key Del\n32 key D\n33 key Enter\n40 tap 600 320\n45 text more\n46 key Back\n47 text late\n");
            bool backReachedTheGame = false;

            Start(50, () =>
            {
                if (Craft.ScreensManager.CurrentScreen is Craft.MainMenuScreen menu && box.ParentWidget == null)
                    menu.Children.Add(box);
                backReachedTheGame |= Core.Input.Keyboard.BackPressed;
            }, "--input", script);

            File.Delete(script);
            Assert.Equal("hello wod", box.Text);
            Assert.False(backReachedTheGame);
        }

        [Fact]
        public void WindowCloseEndsTheRun()
        {
            int frameEvents = 0;

            Assert.Equal(0, Start(1000, () =>
            {
                if (++frameEvents == 3)
                    Window.Close();
            }));

            Assert.Equal(3, frameEvents);
            Assert.True(EngineActivity.Activity.IsFinishing);
        }

        [Fact]
        public void DispatchWaitingFromAnotherThreadRunsOnTheFrameLoop()
        {
            Thread mainThread = Thread.CurrentThread;
            Thread ranOn = null;
            Task waiting = null;

            Start(30, () => waiting ??= Task.Run(() => Dispatcher.Dispatch(() => ranOn = Thread.CurrentThread, true)));

            Assert.True(waiting.Wait(1000));
            Assert.Same(mainThread, ranOn);
        }

        [Fact]
        public void StorageMapsDataPathsToFiles()
        {
            string directory = "data:/StartTests-" + Guid.NewGuid().ToString("N");
            Storage.CreateDirectory(directory);
            string file = Storage.CombinePaths(directory, "note.txt");

            Storage.WriteAllText(file, "saved");

            Assert.Equal("saved", Storage.ReadAllText(file));
            Assert.Equal(new[] { "note.txt" }, Storage.ListFileNames(directory).ToArray());
            Assert.True(File.Exists(Storage.GetSystemPath(file)));
            Storage.DeleteDirectory(directory, true);
            Assert.False(Storage.DirectoryExists(directory));
        }

        [Fact]
        public void ContentManagerReadsShippedFilesByName()
        {
            string name = "StartTests/Sample" + Guid.NewGuid().ToString("N");
            Storage.CreateDirectory("app:/Content/StartTests");
            Storage.WriteAllText("app:/Content/" + name + ".xml", "<Screen Name=\"Sample\" />");
            try
            {
                Assert.Contains(ContentManager.List(), info => info.Name == name);
                Assert.Equal("Sample", ContentManager.Get<System.Xml.Linq.XElement>(name).Attribute("Name").Value);
                Assert.Throws<InvalidOperationException>(() => ContentManager.Get<System.Xml.Linq.XElement>(name + "Missing"));
            }
            finally
            {
                Storage.DeleteDirectory("app:/Content/StartTests", true);
            }
        }

        [Fact]
        public void StorageRejectsPathWithoutKnownPrefix()
        {
            Assert.Throws<InvalidOperationException>(() => Storage.FileExists("cache:/note.txt"));
            Assert.Throws<InvalidOperationException>(() => Storage.OpenFile("note.txt", OpenFileMode.Read));
        }
    }
}
