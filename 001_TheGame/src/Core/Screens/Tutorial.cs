/*
 * Modal screen that shows the tutorial picture for the current level. It returns to the previous
 * screen on a release or on the back key. The picture is loaded again on each activation from the
 * ContentManager kept at load time, because the current level can be different each time the
 * screen opens.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Folders = TheGame.Core.IO.Folders;

namespace TheGame.Core.Screens
{
    public class Tutorial : Screen
    {
        private ContentManager content;
        private Background picture;

        public Tutorial()
        {
            IsModal = true;
        }

        protected override void LoadScreenContent(ContentManager content)
        {
            // The ContentManager is kept so ActivateScreen can load the picture; LoadScreenContent
            // runs too early to know the level.
            this.content = content;
            base.LoadScreenContent(content);
        }

        protected override void ActivateScreen()
        {
            // The asset name ends in the level number, so level 1 loads Tutorial1 from the
            // Elements folder. A level without such an asset makes ContentManager.Load throw.
            picture = new Background(content, Folders.Elements + "\\Tutorial" + CurrentState.CurrentLevel, ScreenPreferences.Center);
            picture.SetOrigin(Origin.Center);
            base.ActivateScreen();
        }

        protected override void UpdateScreen(GameTime gameTime)
        {
            if (touchInput.IsReleased())
            {
                ScreenManager.Instance().NavigateToPreviousScreen();
            }

            base.UpdateScreen(gameTime);
        }

        protected override void HandleBack()
        {
            // The back key closes the tutorial just like a release does.
            ScreenManager.Instance().NavigateToPreviousScreen();
            base.HandleBack();
        }

        protected override void DrawScreenContent(SpriteBatch batch)
        {
            picture.Draw(batch);
            base.DrawScreenContent(batch);
        }
    }
}
