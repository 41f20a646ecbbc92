namespace TheGame.Core.Screens
{
    #region using

    using Elements;
    using Input;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input.Touch;

    #endregion

    /// <summary>Base class for all game screens.</summary>
    public class Screen
    {
        /// <summary>Instance of TouchInputHandler to fetch touch input.</summary>
        protected TouchInputHandler touchInput = new TouchInputHandler();

        /// <summary>Instance of FpsCounter to control fps value.</summary>
        private FpsCounter fpsCounter;

        /// <summary>Gets or sets a value indicating whether is screen modal.</summary>
        public bool IsModal { get; set; }

        /// <summary>Loads content for screen.</summary>
        /// <param name="content">Instance of content manager.</param>
        public void LoadContent(ContentManager content)
        {
            // Must run before Draw or Update, which use the FPS counter without a null check.
            this.fpsCounter = new FpsCounter(content, @"Fonts\debugFont");
            this.LoadScreenContent(content);
        }

        /// <summary>Draws the screen.</summary>
        /// <param name="batch">Instance of SpriteBatch to draw on.</param>
        public void Draw(SpriteBatch batch)
        {
            // One Begin/End pair wraps both the screen and the FPS counter, so DrawScreenContent
            // must not call Begin or End itself.
            batch.Begin();
            this.DrawScreenContent(batch);
            // Drawn after the screen content so the counter lands on top.
            this.fpsCounter.Draw(batch);
            batch.End();
        }

        /// <summary>Updates the screen.</summary>
        /// <param name="gameTime">Instance of GameTime.</param>
        public void Update(GameTime gameTime)
        {
            this.fpsCounter.Update(gameTime);
            // UpdateScreen runs between BeginUpdate and EndUpdate, so overrides read touch input
            // only inside that window.
            this.touchInput.BeginUpdate();
            this.UpdateScreen(gameTime);
            this.touchInput.EndUpdate();
        }

        /// <summary>Activate the screen.</summary>
        public void Activate()
        {
            // The public entry points stay fixed and call the protected hooks. Subclasses override
            // the hooks, whose defaults do nothing.
            this.ActivateScreen();
        }

        /// <summary>Handles back button pressing.</summary>
        public void HandleBackButtonPress()
        {
            this.HandleBack();
        }

        /// <summary>
        /// Loads content for screen.
        /// </summary>
        /// <param name="content">Instance of ContentManager.</param>
        protected virtual void LoadScreenContent(ContentManager content)
        {
        }

        /// <summary>
        /// Draws content for screen.
        /// </summary>
        /// <param name="batch">SpriteBatch to draw on.</param>
        protected virtual void DrawScreenContent(SpriteBatch batch)
        {
        }

        /// <summary>
        /// Updates screen.
        /// </summary>
        /// <param name="gameTime">Instance of GameTime.</param>
        protected virtual void UpdateScreen(GameTime gameTime)
        {
        }

        /// <summary>
        /// Called on screen activation.
        /// </summary>
        protected virtual void ActivateScreen()
        {
        }

        /// <summary>
        /// Called when hardware back button pressed.
        /// </summary>
        protected virtual void HandleBack()
        {
        }
    }
}
