/*
 * Holds a texture atlas and its part rectangles, read in order from <fileName>-parts.xml, and
 * draws one animation frame from them. A frame's first picture is drawn centered on Position.
 * Every other picture is drawn at the same Position, with an origin that offsets it from the
 * background, so rotation and scale pivot about the whole sprite. FrameArea is recomputed from the
 * first part's size whenever Scale or Position is set.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace XNAnimation.Android 
{ 
    public class SpriteSheet
    {

        Texture2D textureAtlas;
        /// <summary>
        /// Indexed by PictureInfo.Id in file order; the first entry also sizes FrameArea.
        /// </summary>
        List<Rectangle> parts;

        private float scale;
        private Vector2 position;

        public float Scale
        {
            get
            {
                return scale;
            }
            set
            {
                scale = value;
                var sourceRec = parts.First();
                // Centers the rectangle on Position; a 33x20 part at scale 2 gives 66x40 with X =
                // Position.X - 33.
                FrameArea = new Rectangle((int)Position.X - (int)(sourceRec.Width * value) / 2, (int)Position.Y - (int)(sourceRec.Height * value) / 2,
                                          (int)(sourceRec.Width * value), (int)(sourceRec.Height * value));
            }
        }
        public Vector2 Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
                var sourceRec = parts.First();
                FrameArea = new Rectangle((int)value.X - (int)(sourceRec.Width * Scale) / 2, (int)value.Y - (int)(sourceRec.Height * Scale) / 2,
                                          (int)(sourceRec.Width * Scale), (int)(sourceRec.Height * Scale));
            }
        }
        public float Rotation { get; set; }
        public Rectangle FrameArea { get; private set; }

        public SpriteSheet(ContentManager content, string fileName)
        {
            textureAtlas = content.Load<Texture2D>(fileName);
            parts = new List<Rectangle>();

            using (var stream = TitleContainer.OpenStream(content.RootDirectory + "\\" + fileName + "-parts.xml"))
            {
                var root = XDocument.Load(stream);
                foreach (var part in root.Root.Elements())
                {
                    var atX = int.Parse(part.Attribute("aX").Value);
                    var atY = int.Parse(part.Attribute("aY").Value);
                    var width = int.Parse(part.Attribute("w").Value);
                    var height = int.Parse(part.Attribute("h").Value);
                    parts.Add(new Rectangle(atX, atY, width, height));
                }
                var sourceRec = parts.First();
                // Scale and Position still hold 0 here, so FrameArea has zero size until a setter
                // runs.
                FrameArea = new Rectangle((int)Position.X, (int)Position.Y, (int)(sourceRec.Width * Scale), (int)(sourceRec.Height * Scale));
            }
        }

        /// <summary>
        /// Draws the sprite on the specified batch.
        /// </summary>
        /// <param name="batch">The batch.</param>
        /// <param name="pictureInfos">The pictures to draw. First in the list must be the background</param>
        public void Draw(SpriteBatch batch, List<PictureInfo> pictureInfos)
        {
            var backgroundSrcRec = parts[pictureInfos[0].Id];
            var backgroundOrigin = new Vector2(backgroundSrcRec.Width / 2f, backgroundSrcRec.Height / 2f);
            batch.Draw(textureAtlas, Position, backgroundSrcRec, Color.White, Rotation, backgroundOrigin,
                       Scale, SpriteEffects.None, 0);

            for (int i = 1; i < pictureInfos.Count; i++)
            {
                var sourceRec = parts[pictureInfos[i].Id];
                // Where the part's top-left corner belongs: the background's top-left plus the
                // picture's offset.
                var subPartPosition = new Vector2(Position.X - backgroundOrigin.X + pictureInfos[i].PosX, Position.Y - backgroundOrigin.Y + pictureInfos[i].PosY);
                // With a 100x60 background (origin 50,30) and offset (70,10), the origin is
                // (-20,20), which places the part's corner at Position + (20,-20) while it rotates
                // about Position.
                var origin = GetOrigin(Position, subPartPosition);

                // Picture rotation is relative to the sprite, so the sheet's rotation is added.
                var rotation = pictureInfos[i].Rotation + Rotation;

                batch.Draw(textureAtlas, Position, sourceRec, Color.White, rotation, origin, Scale, SpriteEffects.None, 0);
            }
        }

        Vector2 GetOrigin(Vector2 position, Vector2 subPartPosition)
        {
            // The caller's Position cancels out, so the result depends only on the background
            // origin and the picture offset.
            var x = position.X - subPartPosition.X;
            var y = position.Y - subPartPosition.Y;

            return new Vector2(x, y);
        }
    }
}
