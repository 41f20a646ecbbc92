/*
 * A touchable image button. Its sprite is drawn from its center, its touch area is that sprite's
 * scaled area, and Draw skips it when Visible is false. Enabled starts true and is only stored
 * here, for input code to read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;
using TheGame.Core.Input;

namespace TheGame.Core.Elements
{
    public class Button: IContact
    {
        /// <summary>
        /// This proxies the sprite, so setting it also recomputes TouchArea through the sprite's
        /// Position setter.
        /// </summary>
        public Vector2 Position { get { return sprite.Position; } set { sprite.Position = value; } }
        public Rectangle TouchArea { get { return sprite.Area; } }
        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        protected Sprite sprite;

        private RectangleOverlay debugRectangle;



        public Button(ContentManager content, string upAssetName, Vector2 position)
        {           
            sprite = new Sprite(content, upAssetName) {Position = position};
            sprite.SetOrigin(Origin.Center);
            Position = position;
            Enabled = true;
            Visible = true;
            debugRectangle = new RectangleOverlay(sprite.Area, Color.Red);
        }

        public void Draw(SpriteBatch batch)
        {
            if (Visible)
            {
                sprite.Draw(batch);
            }
        }

    }
}
