/*
 * Level select screen. It draws the background of the current planet, a LevelIconsTable built with
 * 4 and 6 around the screen centre, and a back button near the lower left corner. Each activation
 * refreshes the icons' status. A pressed icon stores its level in CurrentState and opens the game
 * screen, while the back button or the back key return to the main menu.
 */
using System.Collections.Generic;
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

    public class SelectLevel : Screen
    {
        /// <summary>
        /// Holds one background per planet, indexed by CurrentState.CurrentPlanet, so that value
        /// must stay between 0 and 2.
        /// </summary>
        private List<Background> backgrounds;
        private LevelIconsTable levelIcons;
        private TwoStateButton backButton;

        public SelectLevel()
        {
            // The list is created here because LoadScreenContent only adds to it.
            backgrounds = new List<Background>();
        }

        protected override void ActivateScreen()
        {
            // This expects LoadScreenContent to have run before activation; otherwise levelIcons
            // is still null.
            levelIcons.RefreshIconsStatus();
            base.ActivateScreen();
        }

        protected override void LoadScreenContent(ContentManager content)
        {
            // The order of this list sets the planet index: 0 is summer, 1 is winter and 2 is
            // steampunk.
            backgrounds.AddRange(new[]
                                     {
                                         new Background(content, Folders.Backgrounds + "\\SummerBG", ScreenPreferences.Center),
                                         new Background(content, Folders.Backgrounds + "\\WinterBG", ScreenPreferences.Center),
                                         new Background(content, Folders.Backgrounds + "\\SteampunkBG", ScreenPreferences.Center)
                                     });

            // With a centre origin, each background's middle lands on ScreenPreferences.Center,
            // whatever the texture size.
            backgrounds.ForEach(b => b.SetOrigin(Origin.Center));

            levelIcons = new LevelIconsTable(4, 6, ScreenPreferences.Center).InitializeIcons(content, Folders.Elements + "\\LevelIcon");

            // The back button sits 50 scaled units in from the left edge and up from the bottom
            // edge; with a CoordinateScale of 2 that is 100 pixels.
            backButton = new TwoStateButton(content, Folders.Buttons + "\\BackButtonUp", Folders.Buttons + "\\BackButtonOver",
            new Vector2(50 * ScreenPreferences.CoordinateScale, ScreenPreferences.Height - 50 * ScreenPreferences.CoordinateScale));

            base.LoadScreenContent(content);
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            backButton.IsPressed = touchInput.IsPressed(backButton);

            if (touchInput.IsReleased(backButton))
            {
                ScreenManager.Instance().NavigateTo(Screens.MainMenu);

                if (SoundEffects.GetInstance().IsSound)
                {
                    SoundEffects.GetInstance().PlaySound(Folders.Audio + "\\click");
                }
            }

            // PressedIcon returns an empty nullable when no icon was chosen in this update, or the
            // level number when one was.
            var level = levelIcons.PressedIcon(touchInput);
            if (level.HasValue)
            {
                // CurrentLevel is set before navigating, because screens such as Tutorial read it
                // when they are activated.
                CurrentState.CurrentLevel = level.Value;
                ScreenManager.Instance().NavigateTo(Screens.GameScreen);
            }

            base.UpdateScreen(gameTime);
        }

        protected override void HandleBack()
        {
            ScreenManager.Instance().NavigateTo(Screens.MainMenu);
            base.HandleBack();
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            // The drawn background follows the current planet. A planet value outside 0 to 2 makes
            // the list indexer throw ArgumentOutOfRangeException.
            backgrounds[CurrentState.CurrentPlanet].Draw(batch);
            levelIcons.Draw(batch);
            backButton.Draw(batch);

            base.DrawScreenContent(batch);
        }
    }
}
