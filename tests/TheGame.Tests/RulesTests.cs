/*
 * Tests the game rules in the shared "Game" collection: saving and reading back level progress,
 * tween timing, the score countdown and two-finger drag detection. SaveManager, CurrentState and
 * MainGame's touch input are static, so tests set the state they need and reset the save
 * themselves.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TheGame.Core;
using TheGame.Core.Elements;
using TheGame.Core.Input;
using TheGame.Core.Saving;
using TheGame.Core.Scoring;
using TheGame.Core.Tweening;
using Xunit;

namespace TheGame.Tests
{
    [Collection("Game")]
    public class RulesTests
    {
        /// <summary>
        /// Each update is 0.05 seconds, so 20 updates make one second of game time.
        /// </summary>
        private static readonly GameTime Tick = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.05));

        private readonly GameFixture fixture;

        public RulesTests(GameFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void SaveKeepsTheBestOpensTheNextLevelAndPlanetAndReadsBack()
        {
            GameFixture.ResetSave();
            Assert.False(SaveManager.IsLevelOpened(25));
            Assert.False(SaveManager.IsPlanetOpened(1));

            CurrentState.CurrentLevel = 24;
            SaveManager.Save(new Scores { PlanetNumber = 0, LevelNumber = 24, Score = 900, Stars = 1 });
            // The second save has a lower score but more stars, and the asserts expect the best
            // score (900) and the best stars (3) to be kept apart.
            SaveManager.Save(new Scores { PlanetNumber = 0, LevelNumber = 24, Score = 800, Stars = 3 });
            SaveManager.SaveAll();

            Assert.Equal(900, SaveManager.GetScoresForLevel(24).Score);
            Assert.Equal(3, SaveManager.GetStarsForLevel(24));
            Assert.True(SaveManager.IsLevelOpened(25));
            Assert.True(SaveManager.IsPlanetOpened(1));
            // Only the level right after the finished one opens; level 26 stays closed.
            Assert.False(SaveManager.IsLevelOpened(26));

            var loaded = SaveManager.Load();
            // The save holds one entry per level, 72 in all, matching the levels StartTests loads.
            Assert.Equal(72, loaded.Count);
            Assert.Equal(900, loaded.Single(l => l.Scores.LevelNumber == 24).Scores.Score);
            Assert.True(loaded.Single(l => l.Scores.LevelNumber == 25).IsOpened);

            // Saving over a longer file leaves none of its old text behind.
            SaveManager.Save(new Scores { PlanetNumber = 0, LevelNumber = 24, Score = 123456789, Stars = 3 });
            SaveManager.SaveAll();
            // Puts the earlier loaded list back into the private static saveData field, so this
            // SaveAll writes the shorter 900 text over the file holding 123456789, and the read
            // below would fail if trailing characters remained.
            typeof(SaveManager).GetField("saveData", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, loaded);
            SaveManager.SaveAll();
            Assert.Equal(900, SaveManager.Load().Single(l => l.Scores.LevelNumber == 24).Scores.Score);
            // Clears the save so later tests in the collection start with no progress.
            GameFixture.ResetSave();
        }

        [Fact]
        public void TweenReachesItsValueInItsTimeAndEndsOnce()
        {
            var overlay = new RectangleOverlay(new Rectangle(0, 0, 10, 10), Color.White) { Alpha = 0f };
            var ended = 0;
            // Linear easing from 0 to 1 over one second: after 10 updates of 0.05 s (0.5 s) Alpha
            // is 0.5.
            var tween = new Tween(overlay, "Alpha").To(1f, 1f, XNATweener.Linear.EaseNone);
            tween.Ended += sender => ended++;

            for (var i = 0; i < 10; i++)
                tween.Update(Tick);
            Assert.Equal(0.5f, overlay.Alpha, 3);
            Assert.Equal(0, ended);

            // These 20 updates take the total to 1.5 s, past the end, and Alpha must stop at
            // exactly 1 with Ended raised once.
            for (var i = 0; i < 20; i++)
                tween.Update(Tick);
            Assert.Equal(1f, overlay.Alpha);
            Assert.Equal(1, ended);
        }

        [Fact]
        public void ScoreCountsDownOnlyWhileStarted()
        {
            // The timer starts at 1000; while it is stopped, updates leave the score unchanged.
            var timer = new ScoreTimer(fixture.Game.Content, "Fonts\\gameFont-sd", 0, 1);
            timer.Stop();
            for (var i = 0; i < 10; i++)
                timer.Update(Tick);
            Assert.Equal(1000, timer.Scores.Score);

            timer.Start();
            // Ten running updates (0.5 s) take the score from 1000 to 990.
            for (var i = 0; i < 10; i++)
                timer.Update(Tick);
            Assert.Equal(990, timer.Scores.Score);

            timer.Stop();
            for (var i = 0; i < 10; i++)
                timer.Update(Tick);
            Assert.Equal(990, timer.Scores.Score);
        }

        [Fact]
        public void TwoFingerDragIsMeasuredFromWhereTheNewTouchStarts()
        {
            var handler = new TouchInputHandler();
            var direction = "";
            // Sends one touch with the given id at x = 100 + 100 * id, so each finger has its own
            // column, then runs one full handler update and returns whether a vertical drag was
            // found.
            Func<int, TouchLocationState, float, bool> touch = (id, state, y) =>
            {
                MainGame.Touch(id, state, new Vector2(100 + 100 * id, y));
                handler.BeginUpdate();
                var dragged = handler.IsVerticalDragPerformed(ref direction);
                handler.EndUpdate();
                return dragged;
            };

            touch(0, TouchLocationState.Pressed, 300);
            touch(1, TouchLocationState.Pressed, 300);
            // The second finger moves only 20 pixels, which does not count as a drag.
            Assert.False(touch(1, TouchLocationState.Moved, 280));
            touch(1, TouchLocationState.Released, 280);
            touch(0, TouchLocationState.Released, 300);

            touch(0, TouchLocationState.Pressed, 100);
            Assert.False(touch(1, TouchLocationState.Pressed, 100));
            Assert.False(touch(1, TouchLocationState.Moved, 90));
            // The second finger has moved 70 pixels up from where it was pressed, which does
            // count, and the handler reports it as "Right".
            Assert.True(touch(1, TouchLocationState.Moved, 30));
            Assert.Equal("Right", direction);
            touch(1, TouchLocationState.Released, 30);
            touch(0, TouchLocationState.Released, 100);
        }
    }
}
