/*
 * Stores the viewport size and resolution-dependent scale factors in static members, filled in
 * when an instance is constructed with the game. Reading them before that gives zero values.
 * DetectResolutionAndScale sorts the viewport height into one of three tiers, each with its own
 * base height, block scale and lamp coordinate.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TheGame.Core.Graphics
{
    public class ScreenPreferences
    {

        static Viewport gameViewport;
        static GraphicsDevice graphicsDevice;

        public ScreenPreferences(Game game)
        {
            gameViewport = game.GraphicsDevice.Viewport;
            graphicsDevice = game.GraphicsDevice;
            DetectResolutionAndScale();
        }

        public static int Width
        {
            get { return gameViewport.Width; }
        }

        public static int Height
        {
            get { return gameViewport.Height; }
        }

       public static Vector2 Center
        {
            get { return new Vector2(Width / 2f, Height / 2f); }
        }

        public static float Scale { get; private set; }

        public static float CoordinateScale { get; private set; }

        public static Resolutions Resolution { get; private set; }

        public static float BlockScale { get; private set; }

        public static float LampsCoordinates { get; private set; }

        public static GraphicsDevice Device
        {
            get { return graphicsDevice; }
        }

        void DetectResolutionAndScale()
        {
            // CoordinateScale always uses 480 as the base, whatever tier is chosen, so a height of
            // 768 gives 1.6.
            CoordinateScale = Height / 480f;
            // The tiers are: below 500 is Sd, scaled against 480; up to 800 is Hd, against 768;
            // anything taller is Hdx, against 1440. For example, a height of 720 gives Hd with
            // Scale 0.9375 and BlockScale 1.5.
            if (Height < 500)
            {
                Scale = Height / 480.0f;
                Resolution = Resolutions.Sd;
                BlockScale = 1f;
                LampsCoordinates = 74;
                return;
            }
            if (Height <= 800)
            {
                Scale = Height / 768.0f;
                Resolution = Resolutions.Hd;
                BlockScale = 1.5f;
                LampsCoordinates = 111;
                return;
            }

            Scale = Height / 1440.0f;
            Resolution = Resolutions.Hdx;
            BlockScale = 2f;
            LampsCoordinates = 210;
        }
    }
}
