using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Core;
using Craft;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class StartScreensTests
    {
        static void WritePng(string path, int width, int height)
        {
            byte[] header = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R',
                0, 0, (byte)(width >> 8), (byte)width, 0, 0, (byte)(height >> 8), (byte)height };
            File.WriteAllBytes(Storage.GetSystemPath(path), header);
        }

        [Fact]
        public void AtlasImagesBecomeDisjointAreasOfOneTexture()
        {
            Storage.CreateDirectory("app:/Content/Textures/Atlas");
            string big = "Textures/Atlas/StartScreensBig", small = "Textures/Atlas/StartScreensSmall";
            WritePng("app:/Content/" + big + ".png", 2000, 64);
            WritePng("app:/Content/" + small + ".png", 100, 32);
            try
            {
                TextureAtlasManager.LoadAtlases();

                Subtexture a = ContentManager.Get<Subtexture>(big), b = ContentManager.Get<Subtexture>(small);
                Assert.Same(a.Texture, b.Texture);
                Assert.Equal(2000f, a.Size.X, 3);
                Assert.Equal(64f, a.Size.Y, 3);
                Assert.Equal(100f, b.Size.X, 3);
                Assert.Equal(32f, b.Size.Y, 3);
                Assert.True(b.TopLeft.Y >= a.BottomRight.Y);
            }
            finally
            {
                Storage.DeleteFile("app:/Content/" + big + ".png");
                Storage.DeleteFile("app:/Content/" + small + ".png");
            }
        }

        [Fact]
        public void StartShowsTheLoadingScreenAndRunsItsSteps()
        {
            bool loadingShown = false;
            Action onFrame = () => loadingShown |= ScreensManager.CurrentScreen is LoadingScreen;
            Window.Frame += onFrame;
            try
            {
                Assert.Equal(0, AndroidHost.Run(typeof(XCraft_App.MainActivity).Assembly, new[] { "--frames", "30" }));
            }
            finally
            {
                Window.Frame -= onFrame;
            }

            Assert.True(loadingShown);
            Assert.Equal(1f, ScreensManager.FindScreen<LoadingScreen>("Loading").Children.Find<PrimitiveProgressBarWidget>("ProgressBar", true).Value);
            Assert.Equal(1f, LightingManager.LightIntensityByLightValue[15]);
            Assert.True(Storage.DirectoryExists("data:/ImageCache"));
            Assert.True(Storage.DirectoryExists("data:/TexturePacks"));
            // Loading ends by switching to the main menu.
            Assert.Equal("MainMenu", ScreensManager.CurrentScreen.GetScreenName());
        }

        [Fact]
        public void LoadStepThatThrowsIsSkippedAndLoadingGoesOn()
        {
            var screen = new LoadingScreen();
            bool nextStepRan = false;
            screen.AddLoadAction(() => throw new InvalidOperationException("step fails"));
            screen.AddLoadAction(() => nextStepRan = true);
            // A step over the frame's 0.5 s budget ends the frame before the last step, so loading
            // does not end (and switch screens) here.
            screen.AddLoadAction(() => System.Threading.Thread.Sleep(600));
            screen.AddLoadAction(() => { });

            for (int frame = 0; frame < 10 && !nextStepRan; frame++)
                screen.Update();

            Assert.True(nextStepRan);
        }

        [Fact]
        public void GameSavingRunsTheBeforeActionThenSavesThenTheAfterAction()
        {
            ScreensManager.Initialize();
            XCraft.Craft.Helpers.DailyRewardTimerManager.Initialize();
            var order = new List<string>();
            Func<Task> before = () => { order.Add("before"); return Task.CompletedTask; };
            Func<Task> after = () => { order.Add("after"); return Task.CompletedTask; };

            ScreensManager.SwitchScreen("GameSaving", before, after);

            Assert.Equal(new[] { "before", "after" }, order);
            Assert.Equal("GameSaving", ScreensManager.CurrentScreen.GetScreenName());
        }
    }
}
