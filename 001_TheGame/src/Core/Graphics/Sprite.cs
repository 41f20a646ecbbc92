/*
 * Loads a texture from the folder for the current screen resolution and draws it at a position,
 * scaled by ScreenPreferences.Scale. The Area rectangle is recomputed whenever Position or the
 * draw origin changes, so it lines up with what Draw renders when there is no rotation.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.IO;

namespace TheGame.Core.Graphics
{
    public class Sprite
    {
        private Vector2 originVector;
        private Vector2 position;
        public float Alpha { get; set; }
        public float Rotation { get; set; }

        public Vector2 Position { get { return position; } set { position = value; area = SetArea(); } }
        /// <summary>
        /// A value assigned here lasts only until the next Position or SetOrigin change recomputes
        /// it.
        /// </summary>
        public Rectangle Area { get { return area; } set { area = value; } }

        protected Rectangle area;
        protected Texture2D texture;

        public float X { get { return Position.X; } set { Position = new Vector2(value, Position.Y); } }
        public float Y { get { return Position.Y; } set { Position = new Vector2(Position.X,value); } }

        private Origin origin;
        /// <summary>
        /// This only stores a value. Drawing uses originVector, which only SetOrigin changes.
        /// </summary>
        public Origin Origin { get { return origin; } set { origin = value; } }

        public Sprite(ContentManager content, string assetName)
        {
            // The path is the Graphics folder, then the lowercase resolution name, then the asset
            // name, joined with backslashes.
            string path = String.Format("{0}\\{1}\\{2}", Folders.Graphics, ScreenPreferences.Resolution.ToString().ToLower(), assetName);
            this.texture = content.Load<Texture2D>(path);
            SetOrigin(Graphics.Origin.UpperLeftCorner);
            // Reassigns the current position, still zero at this point, so the setter computes
            // Area.
            Position = position;
            Alpha = 1f;
        }

        public void SetOrigin(Origin drawOrigin)
        {
            switch (drawOrigin)
            {
                case Origin.UpperLeftCorner: this.originVector = Vector2.Zero;
                    this.Area = SetArea(); break;
                case Origin.Center: this.originVector = new Vector2(this.texture.Width / 2f, this.texture.Height / 2f);
                    this.Area = SetArea(); break;
                default: throw new ArgumentOutOfRangeException("drawOrigin");
            }
        }

        /// <summary>
        /// Subtracts the scaled origin from the position to get the top-left corner. A 200×100
        /// texture with a center origin, Scale 0.5 and position (400, 300) gives (350, 275, 100,
        /// 50).
        /// </summary>
        public Rectangle SetArea()
        {
            return new Rectangle((int)(position.X - (originVector.X * ScreenPreferences.Scale)), (int)(position.Y - (originVector.Y * ScreenPreferences.Scale)), (int)(texture.Width * ScreenPreferences.Scale), (int)(texture.Height * ScreenPreferences.Scale));
        }

        public void Draw(SpriteBatch batch)
        {
            // Uses the same origin and scale as SetArea, so the drawn image fills Area when
            // Rotation is 0. Alpha multiplies the color, fading the whole sprite.
            batch.Draw(texture, Position, null, Color.White * Alpha,Rotation, originVector, ScreenPreferences.Scale, SpriteEffects.None, 0);
        }
    }
}
