/*
 * Shows the modal results screen after a level is finished. ActivateScreen clears the physics
 * world, shows a banner ad, builds the best-score, current-score and planet-level text, picks the
 * lamp frame from the star count, and starts star particles when at least one star was earned. It
 * reads stars.Position and particleStar, so it depends on LoadScreenContent having run first. Each
 * update turns button releases into navigation to level select, a replay of the same level, the
 * next level, or the main menu after level 72, and removes the banner first each time.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Ads;
using TheGame.Core.Audio;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using TheGame.Core.Particles;
using TheGame.Core.Physics;
using TheGame.Core.Saving;
using TheGame.Core.Scoring;
using Folders = TheGame.Core.IO.Folders;

namespace TheGame.Core.Screens
{
    using Screens = TheGame.Core.Graphics.Screens;

    public class LevelCompleted : Screen
    {
        private Background background;
        private SpriteSheet stars;
        private TwoStateButton nextLevel, selectLevel, restartLevel;

        private SpriteFont font;
        private string bestScoresString, currentScoresString, currentStateString;

        private ParticlesManager particlesManager;
        private Texture2D particleStar;

        public LevelCompleted()
        {
            IsModal = true;
        }

        protected override void ActivateScreen()
        {
            AdTrigger.ShowBanner();
            // Removes every body left from the finished level, so nothing from it stays in the
            // shared GameWorld, which MainMenu also draws.
            GameWorld.GetInstance().DestroyAllBodies();

            var scores = SaveManager.GetScoresForLevel(CurrentState.CurrentLevel);
            // The saved score can be lower than this run's score, so the higher of the two is
            // shown. For example, saved 1200 and run 1500 gives "Best 1500".
            var bestScore = Math.Max(scores.Score, CurrentState.Scores.Score);
            var currentScore = CurrentState.Scores.Score;

            // The star count is used directly as the frame index. The sheet has four frames, so 0
            // to 3 stars map to frames 0 to 3.
            stars.CurrentFrame = CurrentState.Scores.Stars;

            bestScoresString = "Best " + bestScore;
            currentScoresString = "Scores " + currentScore;
            // The planet is shown 1-based and the level as stored, so planet 0, level 5 reads
            // "1-5".
            currentStateString = (CurrentState.CurrentPlanet + 1) + "-" + CurrentState.CurrentLevel;

            // Particles are created only when stars were earned. UpdateScreen and
            // DrawScreenContent test the same condition before they touch particlesManager.
            if (CurrentState.Scores.Stars != 0)
            {
                particlesManager = new ParticlesManager(particleStar, CurrentState.Scores.Stars, stars.Position);
            }

            if (SoundEffects.GetInstance().IsSound)
            {
                SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\level_complete");
            }
        
            base.ActivateScreen();
        }

        protected override void LoadScreenContent(ContentManager content)
        {
            font = content.Load<SpriteFont>(Folders.Fonts + "\\gameFont-" + ScreenPreferences.Resolution.ToString().ToLower());
            // Centres the panel 30 scaled units above the screen centre. The buttons, text and
            // lamps below are placed relative to this position.
            background = new Background(content, Folders.Elements + "\\" + Screens.LevelCompleted,
            new Vector2(ScreenPreferences.Center.X, ScreenPreferences.Center.Y - 30 * ScreenPreferences.CoordinateScale));

            stars = new SpriteSheet(content, Folders.Elements + "\\" + Screens.LevelCompleted + "Lamps", new SpriteSheetData()
            {
                Rows = 4,
                Columns = 1,
                NumberOfFrames = 4
            });

            // The origin's X is half of Area.Width after dividing it by Scale.
            stars.Origin = new Vector2(stars.Area.Width / ScreenPreferences.Scale / 2, 12 * ScreenPreferences.BlockScale);
            // Puts the lamps at the background's top edge (Position.Y minus half its height), then
            // moves them down by LampsCoordinates scaled.
            stars.Position = new Vector2(background.Position.X, background.Position.Y - background.Area.Height / 2 +
            ScreenPreferences.LampsCoordinates * ScreenPreferences.Scale);

            // The three buttons form an arc: select sits 100 units left and 172 down, restart sits
            // centred and 200 down, and next sits 100 right and 172 down.
            selectLevel = new TwoStateButton(content, Folders.Buttons + "\\MenuUp", Folders.Buttons + "\\MenuOver",
                new Vector2(background.Position.X - 100 * ScreenPreferences.CoordinateScale, background.Position.Y + 172 * ScreenPreferences.CoordinateScale));

            restartLevel = new TwoStateButton(content, Folders.Buttons + "\\RestartUp", Folders.Buttons + "\\RestartOver",
                new Vector2(background.Position.X, background.Position.Y + 200 * ScreenPreferences.CoordinateScale));

            nextLevel = new TwoStateButton(content, Folders.Buttons + "\\NextLevelUp", Folders.Buttons + "\\NextLevelOver",
                new Vector2(background.Position.X + 100 * ScreenPreferences.CoordinateScale, background.Position.Y + 172 * ScreenPreferences.CoordinateScale));

            background.SetOrigin(Origin.Center);

            particleStar = content.Load<Texture2D>(Folders.Graphics + "\\" + ScreenPreferences.Resolution.ToString().ToLower() + "\\" + Folders.Elements + "\\ParticleStar");

            base.LoadScreenContent(content);
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            // Pressed state is refreshed every frame only to show the "Over" image while a finger
            // is held. The actions below fire only on release.
            selectLevel.IsPressed = touchInput.IsPressed(selectLevel);
            restartLevel.IsPressed = touchInput.IsPressed(restartLevel);
            nextLevel.IsPressed = touchInput.IsPressed(nextLevel);

            if (touchInput.IsReleased(selectLevel))
            {
                AdTrigger.RemoveBanner();
                ScreenManager.Instance().NavigateTo(Screens.SelectLevel);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(restartLevel))
            {
                AdTrigger.RemoveBanner();
                // Restart goes to the game screen without changing CurrentLevel, so the same level
                // is played again.
                ScreenManager.Instance().NavigateTo(Screens.GameScreen);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(nextLevel))
            {
                AdTrigger.RemoveBanner();
                // After level 72 the next button goes to the main menu and does not increment the
                // level. The return skips the particle update and base.UpdateScreen for this
                // frame.
                if (CurrentState.CurrentLevel == 72)
                {
                    ScreenManager.Instance().NavigateTo(Screens.MainMenu);

                    if (SoundEffects.GetInstance().IsSound)
                    {
                        SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                    }
                    return;
                }

                // The level is advanced before navigating, so CurrentState already points at the
                // next level when the game screen is shown.
                CurrentState.CurrentLevel++;
                ScreenManager.Instance().NavigateTo(Screens.GameScreen);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (CurrentState.Scores.Stars != 0)
            {
                particlesManager.UpdateParticles(gameTime);
            }

            base.UpdateScreen(gameTime);
        }

        protected override void HandleBack()
        {
            // The back key does the same as the select-level button.
            AdTrigger.RemoveBanner();
            ScreenManager.Instance().NavigateTo(Screens.SelectLevel);

            if (SoundEffects.GetInstance().IsSound)
            {
                SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
            }

            base.HandleBack();
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            // Text is drawn at 1.5 × Scale, so the measured width gets the same factor and is
            // halved to centre on the screen. For example, width 80 at Scale 1 gives 120, so X =
            // Center.X − 60.
            var bestScoresPosition = new Vector2(ScreenPreferences.Center.X - font.MeasureString(bestScoresString).X * 1.5f * ScreenPreferences.Scale / 2,
            background.Position.Y + 50 * ScreenPreferences.CoordinateScale);

            var currentScoresPosition = new Vector2(ScreenPreferences.Center.X - font.MeasureString(currentScoresString).X * 1.5f * ScreenPreferences.Scale / 2,
            background.Position.Y);

            var currentStatePosition = new Vector2(ScreenPreferences.Center.X - font.MeasureString(currentStateString).X * 1.5f * ScreenPreferences.Scale / 2,
            background.Position.Y - 50 * ScreenPreferences.CoordinateScale);

            // The background is drawn first so the text, lamps and buttons appear over it. The
            // particles are drawn last, over everything.
            background.Draw(batch);

            batch.DrawString(font, bestScoresString, bestScoresPosition, new Color(119, 78, 79), 0, Vector2.Zero, ScreenPreferences.Scale * 1.5f, SpriteEffects.None, 0);
            batch.DrawString(font, currentScoresString, currentScoresPosition, new Color(119, 78, 79), 0, Vector2.Zero, ScreenPreferences.Scale * 1.5f, SpriteEffects.None, 0);
            batch.DrawString(font, currentStateString, currentStatePosition, new Color(119, 78, 79), 0, Vector2.Zero, ScreenPreferences.Scale * 1.5f, SpriteEffects.None, 0);

            stars.Draw(batch, 1f);
            selectLevel.Draw(batch);
            restartLevel.Draw(batch);
            nextLevel.Draw(batch);

            if (CurrentState.Scores.Stars != 0)
            {
                particlesManager.DrawParticles(batch);
            }

            base.DrawScreenContent(batch);
        }
    }
}
