/*
 * Runs the game on MonoGame with an 800×480 back buffer. LoadContent sets up the sprite batch,
 * screen preferences, sound effects and music, then opens the Title screen through a
 * ScreenManager. Each Update turns the mouse buttons and the back key into input for that manager,
 * and Update and Draw then hand the frame to it. Mouse buttons reach TouchPanel through a
 * non-public MonoGame method found by reflection, so screens read clicks as touches. The pressed
 * flags keep the previous frame's button state, so a held button gives one Pressed, then Moved
 * events, then one Released.
 */
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using TheGame.Core.Audio;
using TheGame.Core.Graphics;
using TheGame.Core.IO;

namespace TheGame.Core
{
    /// <summary>The game: sets up the screen, sounds and music, and runs the screens.</summary>
    public class MainGame : Game
    {
        /// <summary>MonoGame's own entry for touches; the desktop has no touch screen, so the mouse is fed through it.</summary>
        private static readonly MethodInfo addTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Static,
            null, new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2), typeof(bool) }, null);

        private SpriteBatch spriteBatch;
        private ScreenManager screenManager;
        private bool mousePressed;
        private bool rightPressed;
        private bool backPressed;

        public MainGame()
        {
            new GraphicsDeviceManager(this) { PreferredBackBufferWidth = 800, PreferredBackBufferHeight = 480 };
            Content.RootDirectory = "Content";
            IsMouseVisible = true;
            TouchPanel.EnableMouseTouchPoint = true;
        }

        /// <summary>Puts a touch on the touch panel as a finger would; touch 0 is the mouse's left button, touch 1 its right button.</summary>
        public static void Touch(int id, TouchLocationState state, Vector2 position)
        {
            // The method is static, so it is invoked with a null target. If reflection found no
            // such method, addTouchEvent is null and every call here throws
            // NullReferenceException.
            addTouchEvent.Invoke(null, new object[] { id, state, position, id == 0 });
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Created only for what its constructor does; the object itself is not kept.
            new ScreenPreferences(this);

            SoundEffects.GetInstance().Initialize(Content);
            Music.GetInstance().Initialize(Content);
            Music.GetInstance().PlayBackgroundMusic(Folders.Audio + "\\music");

            screenManager = new ScreenManager(Content);
            // Title is the first screen, and on Title the back key exits the game instead of going
            // back.
            screenManager.NavigateTo(Graphics.Screens.Title);
        }

        protected override void Update(GameTime gameTime)
        {
            var mouse = Mouse.GetState();
            // Example: the left button held on frames 1 to 3 and up on frame 4 gives Pressed,
            // Moved, Moved, then Released, each at that frame's mouse position.
            if (mouse.LeftButton == ButtonState.Pressed)
                Touch(0, mousePressed ? TouchLocationState.Moved : TouchLocationState.Pressed, new Vector2(mouse.X, mouse.Y));
            else if (mousePressed)
                Touch(0, TouchLocationState.Released, new Vector2(mouse.X, mouse.Y));
            mousePressed = mouse.LeftButton == ButtonState.Pressed;
            // The right button follows the same steps as touch 1, so it can be down while touch 0
            // is held, like a second finger.
            if (mouse.RightButton == ButtonState.Pressed)
                Touch(1, rightPressed ? TouchLocationState.Moved : TouchLocationState.Pressed, new Vector2(mouse.X, mouse.Y));
            else if (rightPressed)
                Touch(1, TouchLocationState.Released, new Vector2(mouse.X, mouse.Y));
            rightPressed = mouse.RightButton == ButtonState.Pressed;

            var back = Keyboard.GetState().IsKeyDown(Keys.Escape) || GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed;
            // Acts only on the frame the key or button goes down; without backPressed, a held
            // Escape would step back once every frame.
            if (back && !backPressed)
            {
                if (screenManager.CurrentScreen == Graphics.Screens.Title)
                    Exit();
                else
                    screenManager.HandleBackButtonPress();
            }
            backPressed = back;

            screenManager.Update(gameTime);
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            screenManager.Draw(spriteBatch);
            base.Draw(gameTime);
        }
    }
}
