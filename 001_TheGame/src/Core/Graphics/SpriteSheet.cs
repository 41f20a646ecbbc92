/*
 * Draws one frame at a time from a grid-shaped sprite sheet. The texture is loaded from a folder
 * named after the lowercased resolution tier, and the sheet is split evenly into Columns by Rows
 * frames. Setting CurrentFrame works out that frame's source rectangle. Width, Height, Area and
 * Draw all multiply the frame size by the global screen scale.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.IO;

namespace TheGame.Core.Graphics
{
    /// <summary>
    /// Columns must be nonzero, since CurrentFrame divides by it with integer arithmetic.
    /// </summary>
    public struct SpriteSheetData
    {
        public int NumberOfFrames;
        public int Columns;
        public int Rows;

        public SpriteSheetData(int numFrames, int columns, int rows)
        {
            NumberOfFrames = numFrames;
            Columns = columns;
            Rows = rows;
        }
    }

    public class SpriteSheet
    {

        readonly Texture2D texture;

        SpriteSheetData spriteSheetData;

        int currentFrameNumber;
        Rectangle currentFrameRectangle;
        readonly Vector2 frameSize;
        Vector2 origin;

        public int CurrentFrame
        {
            get { return currentFrameNumber; }
            set
            {
                // Frames are numbered row by row, so with 4 columns frame 6 is row 1, column 2.
                var rowIndex = value / spriteSheetData.Columns;
                var columnIndex = value % spriteSheetData.Columns;

                // Frame size is truncated only here, so a 100-pixel-wide texture with 3 columns
                // gives frames 33 wide starting at 0, 33 and 66.
                currentFrameRectangle = new Rectangle((int)(columnIndex * frameSize.X),
                    (int)(rowIndex * frameSize.Y),
                    (int)frameSize.X,
                    (int)frameSize.Y);

                currentFrameNumber = value;
            }
        }

        public float Width
        {
            get { return frameSize.X * ScreenPreferences.Scale; }
        }

        public float Height
        {
            get { return frameSize.Y * ScreenPreferences.Scale; }
        }

        Vector2 position;

        public Vector2 Position
        {
            get { return position; }
            set
            {
                position = value;
                // Area is recomputed only when Position is set, using the screen scale at that
                // moment and ignoring Origin.
                Area = new Rectangle((int)Position.X, (int)Position.Y, (int)Width, (int)Height);
            }
        }

        Rectangle area;

        public Rectangle Area
        {
            get
            {
                return area;
            }
            private set
            {
                area = value;
            }
        }

        public Vector2 Origin
        {
            get
            {
                return origin;
            }
            set
            {
                origin = value;
            }
        }

        public SpriteSheet(ContentManager content, string assetName, SpriteSheetData data)
        {
            // With Resolution Hd and asset walk, this loads Graphics\hd\walk.
            var fullPath = string.Format("{0}\\{1}\\{2}", Folders.Graphics, ScreenPreferences.Resolution.ToString().ToLower(), assetName);
            texture = content.Load<Texture2D>(fullPath);

            spriteSheetData = data;

            frameSize = new Vector2
            {
                X = texture.Width / (float)data.Columns,
                Y = texture.Height / (float)data.Rows,
            };
            Origin = Vector2.Zero;
            CurrentFrame = 0;
            // Position is still (0,0) here, so Area starts as a scaled frame-sized rectangle at
            // the origin.
            area = new Rectangle((int)Position.X, (int)Position.Y, (int)Width, (int)Height);
        }

        public void Draw(SpriteBatch batch, float alpha)
        {
            batch.Draw(texture, Position, currentFrameRectangle, Color.White * alpha, 0f, Origin, ScreenPreferences.Scale, SpriteEffects.None, 0f);
        }
    }
}
