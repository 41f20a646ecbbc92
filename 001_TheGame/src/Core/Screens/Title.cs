/*
 * Opening screen. It shows the summer background, the title logo near the top and a play button a
 * little below the centre. Releasing the button opens the main menu and plays a click when sound
 * is on.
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

    public class Title : Screen
    {
        private Background background;
        private Background logo;
        private TwoStateButton playButton;

        protected override void LoadScreenContent(ContentManager content)
        {
            background = new Background(content, Folders.Backgrounds + "\\SummerBG", ScreenPreferences.Center);
            background.SetOrigin(Origin.Center);

            // The logo is loaded as a Background and placed 120 scaled units from the top; with a
            // CoordinateScale of 2 that is 240 pixels.
            logo = new Background(content, Folders.Elements + "\\Title",
                new Vector2(ScreenPreferences.Center.X, 120 * ScreenPreferences.CoordinateScale));
            // With a centre origin, the logo's middle rather than its corner sits at that point,
            // so the logo is centred across the width.
            logo.SetOrigin(Origin.Center);

            // The button is 80 scaled units below the screen centre, which keeps it under the logo
            // at every resolution.
            playButton = new TwoStateButton(content, Folders.Buttons + "\\PlayUp", Folders.Buttons + "\\PlayOver",
                new Vector2(ScreenPreferences.Center.X, ScreenPreferences.Center.Y + 80 * ScreenPreferences.CoordinateScale));

            base.LoadScreenContent(content);
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            // The pressed state is read again on every update and only changes how the button
            // looks; only a release navigates.
            playButton.IsPressed = touchInput.IsPressed(playButton);

            if (touchInput.IsReleased(playButton))
            {
                ScreenManager.Instance().NavigateTo(Screens.MainMenu);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            base.UpdateScreen(gameTime);
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            background.Draw(batch);
            logo.Draw(batch);
            playButton.Draw(batch);

            base.DrawScreenContent(batch);
        }
    }
}
