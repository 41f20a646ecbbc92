/*
 * A Sprite placed at a fixed position when it is built. It keeps Sprite's default upper-left
 * origin, so the position is its top-left corner.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;

namespace TheGame.Core.Elements
{
    public class Background : Sprite
    {
        public Background(ContentManager content, string assetName, Vector2 position):base(content,assetName)
        {
            Position = position;
        }
    }
}
