/*
 * Drives the menus with fixture taps at screen coordinates and checks the screen name
 * fixture.Current reports. ScreenManager is a singleton and CurrentState and TutorialSelector are
 * static, so each test first navigates or clears state itself.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core;
using TheGame.Core.Graphics;
using TheGame.Core.Tutorials;
using Xunit;

namespace TheGame.Tests
{
    [Collection("Game")]
    public class ScreensTests
    {
        private readonly GameFixture fixture;

        public ScreensTests(GameFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void SelectLevelOpensOnlyOpenedLevels()
        {
            GameFixture.ResetSave();
            ScreenManager.Instance().NavigateTo(Screens.MainMenu);
            // A tap in the middle of the main menu opens level selection for planet 0.
            fixture.Tap(400, 240);
            Assert.Equal("SelectLevel", fixture.Current);
            Assert.Equal(0, CurrentState.CurrentPlanet);

            // This tap is 77 pixels right of the first level button; after the reset that level is
            // closed, so the screen stays.
            fixture.Tap(240 + 77, 144);
            Assert.Equal("SelectLevel", fixture.Current);

            // Marks level 1's tutorial as shown, so the tap goes straight to the game rather than
            // the tutorial.
            TutorialSelector.UpdateWasShown(1);
            fixture.Tap(240, 144);
            Assert.Equal("GameScreen", fixture.Current);
            Assert.Equal(1, CurrentState.CurrentLevel);

            ScreenManager.Instance().NavigateTo(Screens.SelectLevel);
            fixture.Tap(50, 430);
            Assert.Equal("MainMenu", fixture.Current);
        }

        [Fact]
        public void TutorialShowsOnTheFirstEntryOnly()
        {
            ((List<int>)typeof(TutorialSelector).GetField("shownLevels", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            CurrentState.CurrentPlanet = 0;
            CurrentState.CurrentLevel = 1;
            ScreenManager.Instance().NavigateTo(Screens.GameScreen);
            // One frame has to run before the tutorial screen replaces the game.
            fixture.Frames(1);
            Assert.Equal("Tutorial", fixture.Current);

            fixture.Tap(400, 240);
            Assert.Equal("GameScreen", fixture.Current);

            // A second tap in the game must not bring the tutorial back.
            fixture.Tap(750, 320);
            Assert.Equal("GameScreen", fixture.Current);
        }

        [Fact]
        public void PauseResumesWhereItWasAndRestartsTheLevel()
        {
            fixture.EnterLevel(1);
            // Drags the piece at (261, 42) onto the field, placing one piece.
            fixture.Drag(261, 42, 150, 200);
            Assert.Equal(1, GameTests.PlacedPieces());

            fixture.Tap(750, 430);
            Assert.Equal("Pause", fixture.Current);
            // Reads the graphics device's private resource list; its count must not grow over ten
            // paused frames, so the pause screen must not create graphics objects on each frame.
            var resources = (ICollection)typeof(GraphicsDevice).GetField("_resources", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fixture.Game.GraphicsDevice);
            var held = resources.Count;
            fixture.Frames(10);
            Assert.Equal(held, resources.Count);
            fixture.Tap(400, 240);
            Assert.Equal("GameScreen", fixture.Current);
            Assert.Equal(Screens.GameScreen, ScreenManager.Instance().CurrentScreen);
            Assert.Equal(1, GameTests.PlacedPieces());

            // The back button opens pause and, pressed again, resumes the game.
            ScreenManager.Instance().HandleBackButtonPress();
            Assert.Equal("Pause", fixture.Current);
            ScreenManager.Instance().HandleBackButtonPress();
            Assert.Equal("GameScreen", fixture.Current);

            fixture.Tap(750, 430);
            // The restart button on the pause screen reloads the level, removing the placed piece.
            fixture.Tap(500, 240);
            Assert.Equal("GameScreen", fixture.Current);
            Assert.Equal(0, GameTests.PlacedPieces());
        }
    }
}
