/*
 * Draws a horizontally centered bar image flush with either the top or the bottom edge of the
 * screen, chosen once in the constructor.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;

namespace TheGame.Core.Elements
{
    public class Panel
    {
        public enum Position {Top, Bottom}

        private Sprite sprite;

        public Panel(ContentManager content, string assetName, Position position)
        {
            sprite = new Sprite(content, assetName);
            // The center origin is set before positioning, so the coordinates below refer to the
            // sprite's center.
            sprite.SetOrigin(Origin.Center);
            switch (position)
            {
                // A center Y of half the height puts the top edge at 0. The bottom case puts the
                // lower edge at the screen height.
                case Position.Top: sprite.Position=new Vector2(ScreenPreferences.Center.X, sprite.Area.Height/2f);
                    break;
                case Position.Bottom: sprite.Position=new Vector2(ScreenPreferences.Center.X, ScreenPreferences.Height-sprite.Area.Height/2f);
                    break;
                // Thrown for any enum value other than Top or Bottom.
                default: throw new ArgumentOutOfRangeException("position");
            }
        }

        public void Draw(SpriteBatch batch)
        {
            sprite.Draw(batch);
        }
    }
}
