/*
 * A button that draws an alternate over sprite in place of the base sprite while IsPressed is
 * true. Nothing here changes IsPressed, so callers must set it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;

namespace TheGame.Core.Elements
{
    public class TwoStateButton : Button
    {
        Sprite overSprite;
        public bool IsPressed { get; set; }

        public TwoStateButton(ContentManager content, string upAssetName, string overAssetName, Vector2 position)
            : base(content, upAssetName, position)
        {
            overSprite = new Sprite(content, overAssetName)
            {
                Position = position
            };

            // The over sprite is centered on the given position.
            overSprite.SetOrigin(Origin.Center);
        }

        public void Draw(SpriteBatch batch)
        {
            if (IsPressed)
            {
                overSprite.Draw(batch);
                // Returning here keeps the base sprite from drawing on top.
                return;
            }

            sprite.Draw(batch);
        }
    }
}
