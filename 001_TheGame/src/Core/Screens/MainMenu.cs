/*
 * Shows the main menu as a horizontal carousel of three planets, each paired with a full-screen
 * background at the same index. Planets start one screen width apart. Each arrow starts four
 * one-second tweens that slide the outgoing planet away and the incoming one to the centre while
 * crossfading their backgrounds. currentPlanetNumber and currentPlanet switch at once, but the
 * arrows stay disabled until every tween has ended; TweenEnded then restores the planet's state
 * from save data. The screen also toggles music and sound, opens level select for the tapped
 * planet, and goes back to the title screen.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using TheGame.Core.Saving;
using TheGame.Core.Tweening;
using Folders = TheGame.Core.IO.Folders;
using TheGame.Core.Physics;
using Screen = TheGame.Core.Screens.Screen;

namespace TheGame.Core.Screens
{
    using Screens = TheGame.Core.Graphics.Screens;

    public class MainMenu : Screen
    {
        #region Texures

        private TwoStateButton musicButton;
        private TwoStateButton soundButton;

        private Button rightArrow;
        private Button leftArrow;

        private Panel topPanel, bottomPanel;

        #endregion

        #region Variables

        /// <summary>
        /// This index points into both planets and backgrounds, so the two lists must keep the same
        /// order and length. It starts at 0 because the field is not initialised.
        /// </summary>
        private int currentPlanetNumber;
        private Planet currentPlanet;
        private List<Planet> planets;

        /// <summary>
        /// Holds the running tweens of the current slide and is empty when idle. DrawScreenContent
        /// uses that emptiness to decide whether the arrows are drawn.
        /// </summary>
        private List<Tween> tweens;
        private List<Background> backgrounds;

        private Music music;
        private SoundEffects soundEffects;

        #endregion

        private TwoStateButton backButton;

        #region Constructor

        public MainMenu()
        {
            // The lists are created empty here and filled in LoadScreenContent with AddRange.
            tweens = new List<Tween>();
            planets = new List<Planet>();
            backgrounds = new List<Background>();
        }

        #endregion

        protected override void ActivateScreen()
        {
            // Runs on every activation, so a planet unlocked since the last visit becomes usable.
            // Locked planets are disabled and drawn at half alpha.
            planets.ForEach(x =>
                                {
                                    x.Enabled = SaveManager.IsPlanetOpened(x.Number);
                                    x.Alpha = x.Enabled ? 1f : 0.5f;
                                });
            base.ActivateScreen();
        }

        protected override void LoadScreenContent(ContentManager content)
        {
            // Sound and music
            musicButton = new TwoStateButton(content, Folders.Buttons + "\\MusicButtonUp",
                                             Folders.Buttons + "\\MusicButtonOver",
                                             new Vector2(
                                                 ScreenPreferences.Width / 2f - 70 *
                                                 ScreenPreferences.CoordinateScale,
                                                 ScreenPreferences.Height - 35 * ScreenPreferences.CoordinateScale));
            // Mirrors the music button 70 scaled units to the other side of the horizontal centre.
            soundButton = new TwoStateButton(content, Folders.Buttons + "\\SFXButtonUp",
                                             Folders.Buttons + "\\SFXButtonOver",
                                             new Vector2(
                                                 ScreenPreferences.Width / 2f + 70 *
                                                 ScreenPreferences.CoordinateScale,
                                                 ScreenPreferences.Height - 35 * ScreenPreferences.CoordinateScale));

            // Right and left arrows
            rightArrow = new Button(content, Folders.Buttons + "\\RightArrow",
                                    new Vector2(
                                        ScreenPreferences.Width -
                                        100 * ScreenPreferences.CoordinateScale,
                                        ScreenPreferences.Center.Y + 20 * ScreenPreferences.CoordinateScale));
            // Mirrors the right arrow: 100 scaled units from the left edge at the same height.
            leftArrow = new Button(content, Folders.Buttons + "\\LeftArrow", new Vector2(100 * ScreenPreferences.CoordinateScale,
                                                ScreenPreferences.Center.Y + 20 * ScreenPreferences.CoordinateScale));

            // Panels
            topPanel = new Panel(content, Folders.Elements + "\\TopPanel", Panel.Position.Top);

            // Back button
            backButton = new TwoStateButton(content, Folders.Buttons + "\\BackButtonUp", Folders.Buttons + "\\BackButtonOver",
            new Vector2(50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 127 * ScreenPreferences.CoordinateScale));
            bottomPanel = new Panel(content, Folders.Elements + "\\BottomPanel", Panel.Position.Bottom);

            // Planets
            planets.AddRange(new[]
                                 {
                                     new Planet(content, Folders.Elements + "\\Planets\\SummerPlanet",
                                                ScreenPreferences.Center) {Enabled = true, Number = 0},
                                     new Planet(content, Folders.Elements + "\\Planets\\WinterPlanet",
                                                new Vector2(ScreenPreferences.Width + ScreenPreferences.Center.X,
                                                            ScreenPreferences.Center.Y)) {Number = 1},
                                     new Planet(content, Folders.Elements + "\\Planets\\SteampunkPlanet",
                                                new Vector2(ScreenPreferences.Width * 2 + ScreenPreferences.Center.X,
                                                            ScreenPreferences.Center.Y)) {Number = 2}
                                 });

            // Set alphas to determine current background
            backgrounds.AddRange(new[]
                                     {
                                         new Background(content, Folders.Backgrounds + "\\SummerBG",
                                                        ScreenPreferences.Center) {Alpha = 1f},
                                         new Background(content, Folders.Backgrounds + "\\WinterBG",
                                                        ScreenPreferences.Center) {Alpha = 0f},
                                         new Background(content, Folders.Backgrounds + "\\SteampunkBG",
                                                        ScreenPreferences.Center) {Alpha = 0f}
                                     });

            // Centring the origin makes each background sit centred on ScreenPreferences.Center.
            // Only the first one starts visible, at alpha 1.
            backgrounds.ForEach(b => b.SetOrigin(Origin.Center));

            // On first load the index is 0, so the first planet is current and the left arrow is
            // hidden because there is no previous planet.
            currentPlanet = planets[currentPlanetNumber];
            leftArrow.Visible = false;
            base.LoadScreenContent(content);
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            // Only the three two-state buttons track a pressed state. The arrows and the planet
            // react only on release.
            musicButton.IsPressed = touchInput.IsPressed(musicButton);
            soundButton.IsPressed = touchInput.IsPressed(soundButton);
            backButton.IsPressed = touchInput.IsPressed(backButton);

            if (touchInput.IsReleased(backButton))
            {
                ScreenManager.Instance().NavigateTo(Screens.Title);
            }

            if (touchInput.IsReleased(rightArrow))
            {
                NextPlanet();

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(leftArrow))
            {
                PreviousPlanet();

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(currentPlanet))
            {
                // Stores the chosen index for the following screens. LevelCompleted shows it
                // 1-based as the first part of its "planet-level" label.
                CurrentState.CurrentPlanet = currentPlanetNumber;
                ScreenManager.Instance().NavigateTo(Screens.SelectLevel);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(musicButton))
            {
                // Flips the music flag and pauses or resumes playback to match. The click plays
                // only when sound effects are on.
                if (Music.GetInstance().IsMusic)
                {
                    Music.GetInstance().IsMusic = false;
                    Music.GetInstance().PauseMusic();
                }
                else
                {
                    Music.GetInstance().IsMusic = true;
                    Music.GetInstance().ResumeMusic();
                }

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (touchInput.IsReleased(soundButton))
            {
                // The flag is flipped before the check, so turning sound on plays the click and
                // turning it off is silent.
                SoundEffects.GetInstance().IsSound = !SoundEffects.GetInstance().IsSound;

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            if (tweens.Count != 0)
            {
                // Iterates over a copy because TweenEnded removes finished tweens from this list.
                // List.ForEach throws if the list changes while it runs.
                new List<Tween>(tweens).ForEach(t => t.Update(gameTime));
            }

            base.UpdateScreen(gameTime);
        }

        #region Move methods

        private void NextPlanet()
        {
            // The last planet has no successor, so nothing happens.
            if (currentPlanetNumber == planets.Count - 1)
            {
                return;
            }

            currentPlanet.Enabled = false;

            tweens.AddRange(new[]
                                {
                                    new Tween(planets[currentPlanetNumber], "X").To(
                                        -ScreenPreferences.Width, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(backgrounds[currentPlanetNumber], "Alpha").To(
                                        0f, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(planets[currentPlanetNumber + 1], "X").To(
                                        ScreenPreferences.Center.X, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(backgrounds[currentPlanetNumber + 1], "Alpha").To(
                                        1f, 1f, XNATweener.Linear.EaseNone)
                                });
            // Each tween in the list gets TweenEnded, which counts the slide as finished only when
            // the list is empty.
            tweens.ForEach(tw => tw.Ended += TweenEnded);

            // Both arrows stay disabled for the whole slide. TweenEnded turns them back on based
            // on the new index.
            leftArrow.Enabled = false;
            rightArrow.Enabled = false;

            // The index advances immediately, so during the animation currentPlanet is already the
            // incoming planet.
            currentPlanetNumber++;
            currentPlanet = planets[currentPlanetNumber];
        }

        /// <summary>
        /// Mirror of NextPlanet. The outgoing planet is sent to X = 2 × Width, off the right edge,
        /// and a later NextPlanet slides it back from there to the centre.
        /// </summary>
        private void PreviousPlanet()
        {
            if (currentPlanetNumber == 0)
            {
                return;
            }

            currentPlanet.Enabled = false;

            tweens.AddRange(new[]
                                {
                                    new Tween(planets[currentPlanetNumber], "X").To(
                                        ScreenPreferences.Width * 2, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(backgrounds[currentPlanetNumber], "Alpha").To(
                                        0f, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(planets[currentPlanetNumber - 1], "X").To(
                                        ScreenPreferences.Center.X, 1f, XNATweener.Linear.EaseNone),
                                    new Tween(backgrounds[currentPlanetNumber - 1], "Alpha").To(
                                        1f, 1f, XNATweener.Linear.EaseNone)
                                });
            tweens.ForEach(tw =>
                               {
                                   tw.Ended += TweenEnded;
                               });

            leftArrow.Enabled = false;
            rightArrow.Enabled = false;


            currentPlanetNumber--;
            currentPlanet = planets[currentPlanetNumber];
        }

        /// <summary>
        /// Runs when each tween ends. Only after the last of the four does it re-read whether the
        /// new planet is opened and set its alpha. It also shows each arrow unless the index is at
        /// that end; for example, at index 2 of 3 only the left arrow shows.
        /// </summary>
        private void TweenEnded(object sender)
        {
            tweens.Remove(sender as Tween);
            if (tweens.Count == 0)
            {
                currentPlanet.Enabled = SaveManager.IsPlanetOpened(currentPlanetNumber);
                currentPlanet.Alpha = currentPlanet.Enabled ? 1f : 0.5f;
                leftArrow.Visible = leftArrow.Enabled = !(currentPlanetNumber == 0);
                rightArrow.Visible = rightArrow.Enabled = !(currentPlanetNumber == planets.Count - 1);
            }
        }

        #endregion

        protected override void HandleBack()
        {
            // The back key goes to the title screen, the same as the back button.
            ScreenManager.Instance().NavigateTo(Screens.Title);
            base.HandleBack();
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            // Draw current background
            foreach (var background in backgrounds)
            {
                // Every background is drawn each frame and their alphas do the crossfade. When
                // idle, only the current one has alpha 1.
                background.Draw(batch);
            }

            topPanel.Draw(batch);
            bottomPanel.Draw(batch);

            musicButton.Draw(batch);
            soundButton.Draw(batch);
            backButton.Draw(batch);

            // The arrows are hidden while a slide is running.
            if (tweens.Count == 0)
            {
                leftArrow.Draw(batch);
                rightArrow.Draw(batch);
            }

            foreach (var planet in planets)
            {
                // Planets are drawn after the panels and buttons, so they appear on top of them.
                planet.Draw(batch);
            }

            // Draws whatever the shared GameWorld currently holds over the menu.
            GameWorld.GetInstance().Draw(batch);

            base.DrawScreenContent(batch);
        }
    }
}
