/*
 * Counts frames per second: Draw counts calls, and Update publishes the count once at least 1000
 * ms have elapsed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TheGame.Core.Elements
{
    public class FpsCounter
    {
        private readonly SpriteFont font;

        private int totalFrames;
        private float elapsedTime;
        private int fps;

        public FpsCounter(ContentManager content, string font)
        {
            this.font = content.Load<SpriteFont>(font);
        }

        public void Update(GameTime gameTime)
        {
            elapsedTime += (float) gameTime.ElapsedGameTime.TotalMilliseconds;
            // For example, 60 Draw calls within 1016 ms store 60. The 16 ms past the second are
            // discarded when elapsedTime resets to zero.
            if (elapsedTime >= 1000)
            {
                fps = totalFrames;
                totalFrames = 0;
                elapsedTime = 0;
            }
        }

        public void Draw(SpriteBatch batch)
        {
            totalFrames++;
        }
    }
}
