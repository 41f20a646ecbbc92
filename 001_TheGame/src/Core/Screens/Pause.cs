/*
 * Modal pause screen with three buttons on the screen's centre line: level select on the left,
 * resume in the middle and restart on the right. On each update it first marks which buttons are
 * pressed, so they draw their pressed image, and then acts on releases. Resume and the back key
 * return to the previous screen, restart goes to the game screen, and level select goes to the
 * level list. Each of these plays a click when sound is on.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Folders = TheGame.Core.IO.Folders;

namespace TheGame.Core.Screens
{
    using Screens = TheGame.Core.Graphics.Screens;

    public class Pause : Screen
    {
        private TwoStateButton resume, restartLevel, selectLevel;

        public Pause()
        {
            IsModal = true;
        }

        protected override void LoadScreenContent(ContentManager content)
        {
            // The side buttons are offset by 100 units times CoordinateScale, so the spacing grows
            // with the art set; with a scale of 2 they sit 200 pixels from the centre.
            selectLevel = new TwoStateButton(content, Folders.Buttons + "\\MenuUp", Folders.Buttons + "\\MenuOver",
                new Vector2(ScreenPreferences.Center.X - 100 * ScreenPreferences.CoordinateScale, ScreenPreferences.Center.Y));

            resume = new TwoStateButton(content, Folders.Buttons + "\\PlayUp", Folders.Buttons + "\\PlayOver", ScreenPreferences.Center);

            restartLevel = new TwoStateButton(content, Folders.Buttons + "\\RestartUp", Folders.Buttons + "\\RestartOver",
                new Vector2(ScreenPreferences.Center.X + 100 * ScreenPreferences.CoordinateScale, ScreenPreferences.Center.Y));

            base.LoadScreenContent(content);
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            // IsPressed is set again from the input on every update, so a button shows its pressed
            // look only while the input reports it pressed.
            selectLevel.IsPressed = touchInput.IsPressed(selectLevel);
            resume.IsPressed = touchInput.IsPressed(resume);
            restartLevel.IsPressed = touchInput.IsPressed(restartLevel);

            // The three release checks are independent ifs, not else-ifs, so each released button
            // runs its own action in the same update.
            if (touchInput.IsReleased(resume))
            {
                Resume();
            }

            if (touchInput.IsReleased(restartLevel))
            {
                ScreenManager.Instance().NavigateTo(Screens.GameScreen);
                // The click plays after the navigation call. PlayClick checks only the sound
                // setting, not which screen is active.
                PlayClick();
            }

            if (touchInput.IsReleased(selectLevel))
            {
                ScreenManager.Instance().NavigateTo(Screens.SelectLevel);
                PlayClick();
            }

            base.UpdateScreen(gameTime);
        }

        protected override void HandleBack()
        {
            // Back acts the same as the resume button, click included, and then runs the base
            // handling.
            Resume();
            base.HandleBack();
        }

        private void Resume()
        {
            ScreenManager.Instance().NavigateToPreviousScreen();
            PlayClick();
        }

        /// <summary>
        /// Plays the shared click sound, but only while sound effects are switched on.
        /// </summary>
        private static void PlayClick()
        {
            if (SoundEffects.GetInstance().IsSound)
            {
                SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
            }
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            selectLevel.Draw(batch);
            resume.Draw(batch);
            restartLevel.Draw(batch);

            base.DrawScreenContent(batch);
        }
    }
}
