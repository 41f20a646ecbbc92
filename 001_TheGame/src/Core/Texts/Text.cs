/*
 * Draws one string in a font loaded from the fonts folder. The text is white, drawn at Position
 * and scaled by ScreenPreferences.Scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;
using TheGame.Core.IO;

namespace TheGame.Core.Texts
{
    /// <summary>A line of text in one of the game's fonts.</summary>
    public class Text
    {
        private readonly SpriteFont font;

        public string TextString { get; set; }
        public Vector2 Position { get; set; }

        public Text(ContentManager content, string fontName, string text)
        {
            // The font is loaded in the constructor, so a ContentManager is needed when the Text
            // is created. ContentManager caches assets, so several Texts that use the same font
            // share one SpriteFont.
            font = content.Load<SpriteFont>(Folders.Fonts + "\\" + fontName);
            TextString = text;
        }

        public void Draw(SpriteBatch batch)
        {
            // Because the origin is zero, Position is the top-left corner of the text and scaling
            // grows the text away from that corner.
            batch.DrawString(font, TextString, Position, Color.White, 0f, Vector2.Zero, ScreenPreferences.Scale, SpriteEffects.None, 0f);
        }
    }
}
