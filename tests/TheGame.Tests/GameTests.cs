/*
 * Plays the real game through the shared GameFixture. Each test enters a level or a menu, drives
 * it with taps, drags and second touches given in screen pixels, runs frames, and checks the
 * physics world, CurrentState and SaveManager. Pieces are found by hit-testing the world at a
 * screen point. A piece counts as placed when it is a static Character body lying below a fifth of
 * the screen height. The two tests that depend on the save reset it at their start and end, so
 * other tests see a fresh save.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TheGame.Core;
using TheGame.Core.Ads;
using TheGame.Core.Graphics;
using TheGame.Core.Physics;
using TheGame.Core.Saving;
using Xunit;

namespace TheGame.Tests
{
    /// <summary>
    /// All classes in the "Game" collection share the one GameFixture and run one after another,
    /// because the game, world and screens are shared statics.
    /// </summary>
    [Collection("Game")]
    public class GameTests
    {
        private readonly GameFixture fixture;

        public GameTests(GameFixture fixture)
        {
            this.fixture = fixture;
        }

        private static UserData Data(Box2D.XNA.Body body)
        {
            return (UserData)body.GetUserData();
        }

        /// <summary>Pieces dropped below the line.</summary>
        public static int PlacedPieces()
        {
            // With a screen height of 480 the line is at 96 pixels: a piece at 5.2 metres (260
            // pixels) counts, and the pieces waiting in the top row at y 42 do not.
            var world = GameWorld.GetInstance();
            var count = 0;
            for (var body = world.World.GetBodyList(); body != null; body = body.GetNext())
                if (Data(body).role == "Character" && body.GetBodyType() == Box2D.XNA.BodyType.Static &&
                    body.GetPosition().Y * world.WorldScale > ScreenPreferences.Height / 5f)
                    count++;
            return count;
        }

        private static Box2D.XNA.Body BodyAt(float x, float y)
        {
            // includeDynamic is true, so any body is returned, the first that the world's body
            // list holds at that point.
            return GameWorld.GetInstance().GetBodyAtTouchLocation(new Vector2(x, y), true);
        }

        /// <summary>Marks the piece there as killed, as the contact listener does.</summary>
        private static void KillPieceAt(float x, float y)
        {
            // There must be a body at the point; otherwise BodyAt gives null and Data fails on it.
            var piece = BodyAt(x, y);
            var data = Data(piece);
            data.killed = true;
            piece.SetUserData(data);
        }

        [Fact]
        public void LegalDropPlacesAPieceAndIllegalOnesReturnIt()
        {
            fixture.EnterLevel(1);

            fixture.Drag(261, 42, 150, 200);
            Assert.Equal(1, PlacedPieces());
            // The body found at (150, 260) must have its centre exactly there, 60 pixels below the
            // point where the drag let go.
            Assert.Equal(new Vector2(150, 260), BodyAt(150, 260).GetPosition() * GameWorld.GetInstance().WorldScale);

            // A drop at (300, 330) is refused: the count stays 1 and the piece is back at its
            // start (565, 42). The next drop, at (500, 20), lies above the line and is refused in
            // the same way.
            fixture.Drag(565, 42, 300, 330);
            Assert.Equal(1, PlacedPieces());
            Assert.NotNull(BodyAt(565, 42));

            fixture.Drag(565, 42, 500, 20);
            Assert.Equal(1, PlacedPieces());
            Assert.NotNull(BodyAt(565, 42));
        }

        [Fact]
        public void SecondTouchTurnsTheHeldPiece()
        {
            fixture.EnterLevel(1);
            // Taken before the drag; the same Body object is then checked after the turns.
            var piece = BodyAt(408, 42);

            fixture.Touch(0, TouchLocationState.Pressed, 408, 42);
            fixture.Touch(0, TouchLocationState.Moved, 180, 330);
            fixture.Touch(1, TouchLocationState.Pressed, 50, 320);
            fixture.Touch(1, TouchLocationState.Released, 50, 320);
            // One turn gives −π/4. The two touches that follow end at +π/4, so each of them adds
            // π/4. Releasing touch 0 afterwards places the piece.
            Assert.Equal(-MathHelper.PiOver4, piece.GetAngle(), 4);
            fixture.Touch(1, TouchLocationState.Pressed, 50, 430);
            fixture.Touch(1, TouchLocationState.Released, 50, 430);
            fixture.Touch(1, TouchLocationState.Pressed, 50, 430);
            fixture.Touch(1, TouchLocationState.Released, 50, 430);
            fixture.Touch(0, TouchLocationState.Released, 180, 330);

            Assert.Equal(MathHelper.PiOver4, piece.GetAngle(), 4);
            Assert.Equal(1, PlacedPieces());
        }

        [Fact]
        public void FinishingLevelOneSavesItsScoreAndOpensLevelTwo()
        {
            GameFixture.ResetSave();
            var banners = 0;
            // Counts banner events while the level is played; the handler is removed before the
            // asserts, so a failing assert leaves nothing subscribed to the static event.
            EventHandler onBanner = (sender, args) => banners++;
            AdTrigger.OnShowBanner += onBanner;
            fixture.EnterLevel(1);

            fixture.Drag(261, 42, 150, 200);
            fixture.Drag(565, 42, 620, 200);
            fixture.Drag(408, 42, 375, 170);
            Assert.Equal("GameScreen", fixture.Current);
            // Bounded at 400 frames, so a level that never completes fails the next assert instead
            // of hanging the run.
            for (var i = 0; i < 400 && fixture.Current != "LevelCompleted"; i++)
                fixture.Frames(1);
            AdTrigger.OnShowBanner -= onBanner;

            Assert.Equal("LevelCompleted", fixture.Current);
            // The three drops cover the level's single star, and the finished level must be
            // written to the save with level 2 opened, after exactly one banner.
            Assert.InRange(CurrentState.Scores.Score, 900, 999);
            Assert.Equal(1, CurrentState.Scores.Stars);
            Assert.Equal(CurrentState.Scores.Score, SaveManager.GetScoresForLevel(1).Score);
            Assert.Equal(1, SaveManager.GetStarsForLevel(1));
            Assert.True(SaveManager.IsLevelOpened(2));
            Assert.Equal(1, banners);
            fixture.Frames(5);

            // The tap at (500, 382) on the completed screen must start level 2.
            fixture.Tap(500, 382);
            Assert.Equal("GameScreen", fixture.Current);
            Assert.Equal(2, CurrentState.CurrentLevel);
            GameFixture.ResetSave();
        }

        [Fact]
        public void KilledPieceFadesTheLevelOutAndReloadsIt()
        {
            // Level 33 lies on planet 1 ((33 − 1) / 24).
            fixture.EnterLevel(33);
            fixture.Drag(653, 48, 150, 250);
            Assert.Equal(1, PlacedPieces());
            // A piece still in the top row is marked killed. GameWorld.Update sees the flag on its
            // next step and sets Lost.
            KillPieceAt(124, 53);

            fixture.Frames(2);
            Assert.True(GameWorld.Lost);
            // Waits up to 200 frames for the loss to clear. The reload must then remove the placed
            // piece, give fresh user data to the killed one, and let the drop work again.
            for (var i = 0; i < 200 && GameWorld.Lost; i++)
                fixture.Frames(1);

            Assert.False(GameWorld.Lost);
            Assert.Equal(0, PlacedPieces());
            Assert.False(Data(BodyAt(124, 53)).killed);
            fixture.Drag(653, 48, 150, 250);
            Assert.Equal(1, PlacedPieces());
        }

        [Fact]
        public void RestartDropsTheLossFadeAndTheHeldPiece()
        {
            fixture.EnterLevel(33);
            fixture.Drag(653, 48, 150, 250);
            KillPieceAt(124, 53);
            fixture.Frames(10);
            // The tap at (750, 320) during the loss fade must cancel it, so the piece dropped
            // after the restart is still placed 150 frames later.
            fixture.Tap(750, 320);
            fixture.Drag(653, 48, 150, 250);
            fixture.Frames(150);
            Assert.Equal(1, PlacedPieces());

            fixture.EnterLevel(1);
            fixture.Touch(0, TouchLocationState.Pressed, 261, 42);
            fixture.Touch(0, TouchLocationState.Moved, 400, 300);
            // A restart while a piece is held must drop that piece. With only the other two pieces
            // placed, level 1 is still unfinished after 300 frames.
            fixture.Touch(1, TouchLocationState.Pressed, 750, 320);
            fixture.Touch(1, TouchLocationState.Released, 750, 320);
            fixture.Touch(0, TouchLocationState.Released, 400, 300);
            fixture.Drag(565, 42, 620, 200);
            fixture.Drag(408, 42, 375, 170);
            fixture.Frames(300);
            Assert.Equal("GameScreen", fixture.Current);
        }

        [Fact]
        public void MainMenuMovesBetweenPlanetsAndOpensOnlyOpenedOnes()
        {
            GameFixture.ResetSave();
            ScreenManager.Instance().NavigateTo(Screens.MainMenu);
            // On a fresh save: the tap at (700, 260) moves to the next planet, 70 frames let the
            // move finish, and a tap at the centre stays in MainMenu because that planet is
            // closed.
            fixture.Tap(700, 260);
            fixture.Frames(70);
            fixture.Tap(400, 240);
            Assert.Equal("MainMenu", fixture.Current);

            CurrentState.CurrentLevel = 24;
            // A score for level 24, the last of planet 0, opens planet 1, so the centre tap now
            // opens SelectLevel with CurrentPlanet 1.
            SaveManager.Save(new TheGame.Core.Scoring.Scores { LevelNumber = 24, Score = 500 });
            ScreenManager.Instance().NavigateTo(Screens.MainMenu);
            fixture.Tap(400, 240);
            Assert.Equal("SelectLevel", fixture.Current);
            Assert.Equal(1, CurrentState.CurrentPlanet);

            ScreenManager.Instance().NavigateTo(Screens.MainMenu);
            // The tap at (100, 260) moves back to planet 0.
            fixture.Tap(100, 260);
            fixture.Frames(70);
            fixture.Tap(400, 240);
            Assert.Equal(0, CurrentState.CurrentPlanet);
            GameFixture.ResetSave();
        }
    }
}
