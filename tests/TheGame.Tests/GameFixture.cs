using System;
using System.IO.IsolatedStorage;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TheGame.Core;
using TheGame.Core.Graphics;
using TheGame.Core.Saving;
using TheGame.Core.Tutorials;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TheGame.Tests
{
    /// <summary>One real game for all tests, its window under Xvfb; touches go in as the start feeds the mouse.</summary>
    public sealed class GameFixture : IDisposable
    {
        public MainGame Game { get; }
        public string FirstScreen { get; }

        /// <summary>
        /// The first frame has to run before FirstScreen is read, so it names the screen the game
        /// shows after its first update.
        /// </summary>
        public GameFixture()
        {
            Game = new MainGame();
            Game.RunOneFrame();
            FirstScreen = Current;
        }

        /// <summary>The class name of the screen that ScreenManager updates now.</summary>
        public string Current =>
            typeof(ScreenManager).GetField("currentScreen", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(ScreenManager.Instance()).GetType().Name;

        public void Frames(int count)
        {
            for (var i = 0; i < count; i++)
                Game.RunOneFrame();
        }

        /// <summary>
        /// Every touch state gets a frame of its own, so the game sees Pressed, Moved and Released
        /// one after another.
        /// </summary>
        public void Touch(int id, TouchLocationState state, float x, float y)
        {
            MainGame.Touch(id, state, new Vector2(x, y));
            Game.RunOneFrame();
        }

        public void Tap(float x, float y)
        {
            Touch(0, TouchLocationState.Pressed, x, y);
            Touch(0, TouchLocationState.Released, x, y);
        }

        /// <summary>
        /// There is only one Moved step, straight from the start to the end point.
        /// </summary>
        public void Drag(float fromX, float fromY, float toX, float toY)
        {
            Touch(0, TouchLocationState.Pressed, fromX, fromY);
            Touch(0, TouchLocationState.Moved, toX, toY);
            Touch(0, TouchLocationState.Released, toX, toY);
        }

        /// <summary>Starts a level as SelectLevel does, its tutorial taken as seen.</summary>
        public void EnterLevel(int level)
        {
            // Levels count from 1 with 24 to a planet: level 24 is on planet 0, and levels 25 and
            // 33 are on planet 1.
            CurrentState.CurrentPlanet = (level - 1) / 24;
            CurrentState.CurrentLevel = level;
            // Without this, GameScreen gives way to the tutorial screen on the first entry (see
            // TutorialShowsOnTheFirstEntryOnly).
            TutorialSelector.UpdateWasShown(level);
            ScreenManager.Instance().NavigateTo(Screens.GameScreen);
            Game.RunOneFrame();
        }

        /// <summary>Deletes the save and has SaveManager read it again, as at a first start.</summary>
        public static void ResetSave()
        {
            var storage = IsolatedStorageFile.GetUserStoreForDomain();
            if (storage.FileExists("tfm.save"))
                storage.DeleteFile("tfm.save");
            // SaveManager keeps the save in its private static saveData, so deleting the file
            // alone would leave the old progress in memory.
            typeof(SaveManager).GetField("saveData", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, SaveManager.Load());
        }

        public void Dispose()
        {
            Game.Dispose();
        }
    }

    /// <summary>
    /// All test classes marked with the "Game" collection share this one fixture, which is built
    /// once and disposed after the last of them.
    /// </summary>
    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
