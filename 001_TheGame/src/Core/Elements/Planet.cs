/*
 * A touchable Sprite drawn from its center at the given position; its touch rectangle is the
 * sprite's scaled area. Enabled starts false and Number starts at 0 until the creator sets them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;
using TheGame.Core.Input;

namespace TheGame.Core.Elements
{
    public class Planet : Sprite, IContact
    {
        public Rectangle TouchArea { get { return this.Area; } }
        public bool Enabled { get; set; }

        public int Number { get; set; }

        public Planet(ContentManager content, string assetName, Vector2 position) : base(content, assetName)
        {
            this.SetOrigin(Origin.Center);
            Position = position;
        }
    }
}
