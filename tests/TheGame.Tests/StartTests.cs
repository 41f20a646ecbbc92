/*
 * Checks startup on the title screen, that every one of the 72 levels loads with characters and
 * ground, how animations step through frames, and that animation files are read with dot decimals
 * under any culture. Private animation fields are read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;
using TheGame.Core.Levels;
using TheGame.Core.Physics;
using XNAnimation.Android;
using Xunit;

namespace TheGame.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        private readonly GameFixture fixture;

        public StartTests(GameFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void GameOpensOnTitleAndPlayReachesMainMenu()
        {
            // FirstScreen is the screen the fixture saw at startup; the game runs at 800 by 480.
            Assert.Equal("Title", fixture.FirstScreen);
            Assert.Equal(800, ScreenPreferences.Width);
            Assert.Equal(480, ScreenPreferences.Height);

            ScreenManager.Instance().NavigateTo(Screens.Title);
            fixture.Tap(400, 320);

            Assert.Equal("MainMenu", fixture.Current);
        }

        [Fact]
        public void EveryLevelLoadsWithItsContent()
        {
            for (var level = 1; level <= 72; level++)
            {
                // The physics world is a shared singleton, so its bodies are removed before each
                // load and after the loop to keep levels from piling up.
                GameWorld.GetInstance().DestroyAllBodies();
                var data = new ReflectionLoader().Load(fixture.Game.Content, level);
                Assert.NotEmpty(data.Characters);
                Assert.NotEmpty(data.GroundBlocks);
            }
            GameWorld.GetInstance().DestroyAllBodies();
        }

        [Fact]
        public void AnimationLoopsWhenCyclingAndStaysOnItsLastFrameWhenNot()
        {
            var frame = typeof(XNAnimation.Android.Animation).GetField("currentFrame", BindingFlags.NonPublic | BindingFlags.Instance);
            // Each update is one 60th of a second, and the expected arrays show one frame step per
            // update.
            var gameTime = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1 / 60.0));
            var cycling = new XNAnimation.Android.Animation(fixture.Game.Content, "Graphics\\Blocks\\UsualT\\UsualT", "idle") { IsCycling = true };
            var once = new XNAnimation.Android.Animation(fixture.Game.Content, "Graphics\\Blocks\\Explosion\\Explosion", "idle");

            var cyclingFrames = Enumerable.Range(0, 4).Select(i => { cycling.Update(gameTime); return (int)frame.GetValue(cycling); }).ToArray();
            var onceFrames = Enumerable.Range(0, 4).Select(i => { once.Update(gameTime); return (int)frame.GetValue(once); }).ToArray();

            // The looping animation wraps from frame 2 back to 0, while the one-shot animation
            // stays on its last frame, 2.
            Assert.Equal(new[] { 1, 2, 0, 1 }, cyclingFrames);
            Assert.Equal(new[] { 1, 2, 2, 2 }, onceFrames);
            // Asking for an animation name the file does not contain throws ArgumentException.
            Assert.Throws<ArgumentException>(() => once.ChangeAnimation("walk"));
        }

        [Fact]
        public void AnimationReadsItsDotDecimalsWhateverTheCulture()
        {
            // Builds a "Culture" asset from the UsualT model and parts plus a hand-written
            // animation file with dot-decimal values.
            var folder = Path.Combine(AppContext.BaseDirectory, "Content", "Culture");
            var usualT = Path.Combine(AppContext.BaseDirectory, "Content", "Graphics", "Blocks", "UsualT", "UsualT");
            Directory.CreateDirectory(folder);
            File.Copy(usualT + ".xnb", Path.Combine(folder, "Culture.xnb"), true);
            File.Copy(usualT + "-parts.xml", Path.Combine(folder, "Culture-parts.xml"), true);
            File.WriteAllText(Path.Combine(folder, "Culture-anim.xml"), "<Animations><A n=\"idle\"><F><P n=\"0\" x=\"-1.5\" y=\"2.25\" r=\"0.5\" /></F></A></Animations>");
            var culture = CultureInfo.CurrentCulture;
            Animation animation;
            // German culture uses a comma as the decimal separator, so culture-dependent parsing
            // would misread "-1.5"; only the constructor runs under it, and finally restores the
            // culture for later tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                animation = new Animation(fixture.Game.Content, "Culture\\Culture", "idle");
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // currentAnimation holds one list of parts per frame; the asserts check the first part
            // of the first frame.
            var frames = (List<List<PictureInfo>>)typeof(Animation).GetField("currentAnimation", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animation);
            Assert.Equal(new[] { -1.5f, 2.25f, 0.5f }, new[] { frames[0][0].PosX, frames[0][0].PosY, frames[0][0].Rotation });
        }
    }
}
