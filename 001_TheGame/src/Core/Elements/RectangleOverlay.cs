/*
 * Draws a solid colored rectangle by stretching a 1x1 texture, created on first draw, over a fixed
 * area and fading it by Alpha. Draw expects the caller's SpriteBatch to already be between Begin
 * and End, while DrawSeparately opens and closes its own batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TheGame.Core.Elements
{
    public class RectangleOverlay
    {

        Texture2D dummyTexture;
        Rectangle dummyRectangle;
        Color color;

        public float Alpha { get; set; }

        public RectangleOverlay(Rectangle rect, Color color)
        {
            dummyRectangle = rect;
            this.color = color;
        }

        public void Draw(SpriteBatch batch)
        {
            // The 1x1 texture is created lazily here because it needs the batch's GraphicsDevice,
            // which the constructor is not given.
            if (dummyTexture == null)
                dummyTexture = new Texture2D(batch.GraphicsDevice, 1, 1);
            dummyTexture.SetData(new[] { Color.White * Alpha });
            batch.Draw(dummyTexture, dummyRectangle, null, color * Alpha, 0f, Vector2.Zero, SpriteEffects.None, 0f);
        }
        public void DrawSeparately(SpriteBatch batch)
        {
            // Begin and End wrap this one draw, so this overload cannot be used while the same
            // batch is already open.
            batch.Begin();
            if (dummyTexture == null)
                dummyTexture = new Texture2D(batch.GraphicsDevice, 1, 1);
            dummyTexture.SetData(new[] { Color.White * Alpha });
            batch.Draw(dummyTexture, dummyRectangle, null, color * Alpha, 0f, Vector2.Zero, SpriteEffects.None, 0f);
            batch.End();
        }
    }
}
