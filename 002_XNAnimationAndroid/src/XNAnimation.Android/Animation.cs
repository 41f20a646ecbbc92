/*
 * Plays sprite animations read from an XML file stored next to a sprite sheet image. The
 * constructor builds a SpriteSheet and reads every named animation as a list of frames, each frame
 * being a list of PictureInfo placements. It then selects the initial animation. Each Update call
 * advances one frame, and Draw passes the current frame's pictures to the SpriteSheet. The scale,
 * position and rotation properties forward to that sheet.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using XNAnimation.Android;

namespace XNAnimation.Android
{ 
    public class Animation
    {
        SpriteSheet spriteSheet;
        /// <summary>
        /// Maps an animation name to its frames in file order; each inner list holds one frame's
        /// pictures, background first.
        /// </summary>
        Dictionary<string, List<List<PictureInfo>>> animations;
        List<List<PictureInfo>> currentAnimation;
        /// <summary>
        /// Set when a non-cycling animation reaches its last frame; only ChangeAnimation clears it.
        /// </summary>
        bool stopped;
        int currentFrame;

        public Rectangle FrameArea
        {
            get
            {
                return spriteSheet.FrameArea;
            }
        }
        /// <summary>
        /// When false, as by default, an animation plays once and then holds on its last frame.
        /// </summary>
        public bool IsCycling { get; set; }
        public float Scale
        {
            get
            {
                return spriteSheet.Scale;
            }
            set
            {
                spriteSheet.Scale = value;
            }
        }
        public Vector2 Position
        {
            get
            {
                return spriteSheet.Position;
            }
            set
            {
                spriteSheet.Position = value;
            }
        }
        public float Rotation
        {
            get 
            { 
                return spriteSheet.Rotation; 
            }
            set
            {
                spriteSheet.Rotation = value;
            }
        }

        public Animation(ContentManager content, string fileName, string initialAnimationName)
        {
            spriteSheet = new SpriteSheet(content, fileName);
            animations = new Dictionary<string, List<List<PictureInfo>>>();

            using (var stream = TitleContainer.OpenStream(content.RootDirectory + "\\" + fileName + "-anim.xml"))
            {
                var root = XDocument.Load(stream);
                foreach (var animation in root.Root.Elements())
                {
                    //going over the frames in the animation
                    var framesList = new List<List<PictureInfo>>();
                    foreach (var frame in animation.Elements("F"))
                    {
                        //going over the pictures in the frame
                        var picturesList = new List<PictureInfo>();
                        foreach (var picture in frame.Elements("P"))
                        {
                            var pictureInfo = new PictureInfo();
                            pictureInfo.Id = int.Parse(picture.Attribute("n").Value);
                            // Parsed with the invariant culture so decimal points read the same
                            // under any device locale.
                            pictureInfo.PosX = Convert.ToSingle(picture.Attribute("x").Value, CultureInfo.InvariantCulture);
                            pictureInfo.PosY = Convert.ToSingle(picture.Attribute("y").Value, CultureInfo.InvariantCulture);
                            pictureInfo.Rotation = Convert.ToSingle(picture.Attribute("r").Value, CultureInfo.InvariantCulture);
                            picturesList.Add(pictureInfo);
                        }
                        framesList.Add(picturesList);
                    }
                    var name = animation.Attribute("n").Value;
                    // A repeated animation name makes Add throw, aborting construction.
                    animations.Add(name, framesList);
                }
            }

            // Runs last so the dictionary is complete before the lookup; an unknown initial name
            // throws from the constructor.
            ChangeAnimation(initialAnimationName);
        }
        

        public void ChangeAnimation(string animationName)
        {
            if (!animations.TryGetValue(animationName, out currentAnimation))
            {
                throw new ArgumentException("No animation with name specified");
            }
            // Restarts from frame 0 even when the same animation is selected again.
            currentFrame = 0;
            stopped = false;
        }

        /// <summary>
        /// gameTime is ignored, so playback advances one frame per Update call and follows the
        /// game's update rate.
        /// </summary>
        public void Update(GameTime gameTime)
        {
            PerformStep();
        }

        void PerformStep()
        {
            if (stopped)
            {
                return;
            }
            // True when currentFrame is already the last index; with 3 frames the steps go 0, 1,
            // 2, then back to 0 if cycling, or stay on 2 with stopped set.
            if (currentFrame + 1 > currentAnimation.Count - 1)
            {
                if (IsCycling)
                {
                    currentFrame = 0;
                    return;
                }
                stopped = true;
                return;
            }
            currentFrame++;
        }

        public void Draw(SpriteBatch batch)
        {
            // Needs at least one frame with at least one picture, since SpriteSheet.Draw reads
            // index 0 as the background.
            spriteSheet.Draw(batch, currentAnimation[currentFrame]);
        }
    }
}
