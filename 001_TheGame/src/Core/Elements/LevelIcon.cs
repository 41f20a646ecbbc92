/*
 * A tappable level button made of a sprite sheet, whose frame shows the star count, and a text
 * label with the level number. The stored number is local to the current planet; GlobalLevelNumber
 * converts it to the save numbering. Disabled icons are drawn at half opacity, and the label is
 * repositioned from the icon's area on every Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Graphics;
using TheGame.Core.Input;
using TheGame.Core.Saving;
using TheGame.Core.Texts;

namespace TheGame.Core.Elements
{
    public class LevelIcon: IContact
    {
        public bool Enabled { get; set; }

        public int PlanetLevelNumber
        {
            get { return planetLevelNumber; }
            set { planetLevelNumber = value; levelNumberText.TextString = value.ToString(); }
        }

        public int GlobalLevelNumber
        {
            // Each planet holds 24 levels, so level 5 on planet 2 is global level 53.
            get { return planetLevelNumber + 24 * CurrentState.CurrentPlanet; }
        }

        public Vector2 Position
        {
            get
            {
                return icon.Position;
            }
            set
            {
                icon.Position = value;
                levelNumberText.Position = icon.Position;
            }
        }
        public Rectangle TouchArea
        {
            get { return icon.Area; }
        }
        public float Width { get { return icon.Width; } }
        public float Height { get { return icon.Height; } }

        private SpriteSheet icon;

        private int stars;
        public int Stars
        {
            get { return stars; }
            // The star count is used directly as the sprite sheet frame index.
            set { stars = value; icon.CurrentFrame = value; }
        }


        private Text levelNumberText;

        private int planetLevelNumber;

        public LevelIcon(ContentManager content, string assetName)
        {
            SpriteSheetData spriteSheetData = new SpriteSheetData(4,4,1);
            this.icon = new SpriteSheet(content, assetName, spriteSheetData);
            Enabled = true;
            // The font asset name depends on the current screen resolution.
            levelNumberText = new Text(content, "gameFont-" + ScreenPreferences.Resolution.ToString().ToLower(), "");
        }

        public void Draw(SpriteBatch batch)
        {
            icon.Draw(batch, Enabled ? 1f : 0.5f);
            // Places the label from the icon's top-left at its center, minus a scaled horizontal
            // offset. This overrides the position the Position setter gave the label.
            levelNumberText.Position = new Vector2(Position.X + icon.Area.Width/2f - 5 * ScreenPreferences.CoordinateScale,Position.Y + icon.Area.Height/2f);
            levelNumberText.Draw(batch);
        }

    }
}
