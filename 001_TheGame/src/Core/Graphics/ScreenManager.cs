/*
 * Keeps one current screen and routes Update, Draw and back-button presses to it. NavigateTo
 * builds a screen by reflection from its Screens enum name, loads its content once and caches it,
 * so later visits reuse the same instance. The last manager constructed is held in a static field
 * that Instance() returns. When the current screen is modal, the previous screen is drawn first
 * and a translucent black overlay covers it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Screens;
using TheGame.Core.Elements;

namespace TheGame.Core.Graphics
{
    public class ScreenManager
    {
        #region Fields

        const string ScreensNamespace = "TheGame.Core.Screens.";
        readonly ContentManager content;
        Screen currentScreen;
        Screen previousScreen;
        Dictionary<Screens, Screen> previouslyLoadedScreens;
        static ScreenManager instance;
        RectangleOverlay shadow;

        #endregion

        #region Properties

        public Screens CurrentScreen { get; private set; }

        #endregion

        #region Constructor

        public ScreenManager(ContentManager content)
        {
            this.content = content;
            previouslyLoadedScreens = new Dictionary<Screens, Screen>();
            shadow = new RectangleOverlay(new Rectangle(0, 0, ScreenPreferences.Width, ScreenPreferences.Height), Color.Black);
            // At 0.8, the overlay darkens the screen behind a modal screen while still letting it
            // show through.
            shadow.Alpha = 0.8f;
            instance = this;
        }

        #endregion

        #region Methods

        public void NavigateTo(Screens screen)
        {
            previousScreen = currentScreen;
            Screen loadedScreen;
            // TryGetValue leaves loadedScreen null when this screen has not been created yet.
            previouslyLoadedScreens.TryGetValue(screen, out loadedScreen);
            if (loadedScreen != null)
            {
                currentScreen = loadedScreen;
            }
            else
            {
                // The enum value's name must match a class in TheGame.Core.Screens; otherwise
                // GetType returns null and CreateInstance throws.
                var type = Type.GetType(ScreensNamespace + screen);
                currentScreen = (Screen)Activator.CreateInstance(type);
                currentScreen.LoadContent(content);
                previouslyLoadedScreens.Add(screen, currentScreen);
            }

            CurrentScreen = screen;
            currentScreen.Activate();
        }

        public static ScreenManager Instance()
        {
            return instance;
        }

        public void NavigateToPreviousScreen()
        {
            currentScreen = previousScreen;
            // Finds the enum key by matching the cached instance. First throws if previousScreen
            // is not in the cache, such as before any second navigation. Unlike NavigateTo, this
            // does not call Activate or change previousScreen.
            CurrentScreen = previouslyLoadedScreens.First(s => s.Value == currentScreen).Key;
        }

        public void HandleBackButtonPress()
        {
            currentScreen.HandleBackButtonPress();
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // A modal screen needs previousScreen to be set, since it is drawn underneath.
            if (currentScreen.IsModal)
            {
                previousScreen.Draw(spriteBatch);
                // DrawSeparately opens its own Begin/End pair on the same SpriteBatch.
                shadow.DrawSeparately(spriteBatch);
            }

            currentScreen.Draw(spriteBatch);
        }

        public void Update(GameTime gameTime)
        {
            currentScreen.Update(gameTime);
        }

        public void PauseMusic()
        {
            Music.GetInstance().PauseMusic();
        }

        #endregion
    }
}
