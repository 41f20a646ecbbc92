/*
 * Represents a named animated actor on a level, loaded from a folder named after the block and
 * backed by a dynamic Box2D body. Each Update reads the body's UserData and moves the current
 * animation to the body's position and angle. Once the killed flag is set, it switches once to the
 * breaking animation prepared by WithBreaking. Setting Enabled to false freezes the body as static
 * with non-sensor fixtures.
 */
using System;
using Box2D.XNA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.IO;
using TheGame.Core.Input;
using TheGame.Core.Physics;

namespace TheGame.Core.Elements
{
    public class Character : IContact
    {
        private bool enabled;

        public string Name { get; private set; }
        public string Type { get; private set; }
        public string Shape { get; private set; }
        public Rectangle TouchArea { get { return animation.FrameArea; } }
        public bool Enabled {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                // Disabling makes the body static and walks the whole fixture list, turning every
                // fixture into a solid, non-sensor one. Enabling again changes nothing on the
                // body.
                if (!value)
                {
                    characterBody.SetType(BodyType.Static);
                    for (Fixture fixture = characterBody.GetFixtureList(); fixture != null; fixture=fixture.GetNext())
                    {
                        fixture.SetSensor(false);
                    }
                }
            }
        }
        public Body Body { get { return characterBody; } }
        /// <summary>
        /// Reads and writes whichever animation is current, so the breaking animation picks up the
        /// position on the next Update after the switch.
        /// </summary>
        public Vector2 Position { get { return currentAnimation.Position; } set { currentAnimation.Position = value; } }

        private XNAnimation.Android.Animation animation;

        private XNAnimation.Android.Animation breakingAnimation;

        private XNAnimation.Android.Animation currentAnimation;

        private Body characterBody;

        private string charactersFolder = Folders.Graphics + "\\Blocks\\";

        private bool isBreaking;

        public Character(ContentManager content, BlockData blockData)
        {
            string characterPath = charactersFolder + blockData.Name + "\\" + blockData.Name;
            animation = new XNAnimation.Android.Animation(content, characterPath, "idle");
            // This must come before the Position assignment, because the Position setter writes
            // into currentAnimation.
            currentAnimation = animation;
            Position = new Vector2(blockData.Position.X + Graphics.ScreenPreferences.Width / 2f, blockData.Position.Y);
            animation.Rotation = blockData.Rotation;
            animation.Scale = blockData.Scale;
            animation.IsCycling = true;
            // The collision box is the idle animation's frame area. The body starts at the
            // animation's pixel position, with X already shifted by half the screen width.
            characterBody= BodyCreator.CreateBody(new UserData(animation.FrameArea, blockData.Type, blockData.Rotation, blockData.Scale, 0, 0,blockData.Name,blockData.Role), BodyType.Static, blockData.Shape, Materials.GetMaterial(blockData.Type), animation.Position, Shapes.GetShape(blockData.Shape),true);
            characterBody.SetType(BodyType.Dynamic);
            this.Name = blockData.Name;
            this.Type = blockData.Type;
            this.Shape = blockData.Shape;
            Enabled = true;
        }

        /// <summary>
        /// Returns this so it can be chained after the constructor. Break and Update use the
        /// animation it loads.
        /// </summary>
        public Character WithBreaking(ContentManager content, string blockName)
        {
            string breakingPath;
            // Names containing "Scary" use their own "Break" folder; all others share the
            // Explosion animation.
            if (blockName.Contains("Scary"))
            {
                breakingPath = charactersFolder + blockName + "Break\\" + blockName + "Break";
            }
            else
            {
                breakingPath = charactersFolder + "Explosion\\Explosion";
            }
            breakingAnimation = new XNAnimation.Android.Animation(content, breakingPath,"idle");
            // The breaking animation plays once and keeps the idle scale, so the switch does not
            // change the character's size.
            breakingAnimation.IsCycling = false;
            breakingAnimation.Scale = animation.Scale;
            return this;
        }

        public void Break()
        {
            currentAnimation = breakingAnimation;
        }

        public void Update(GameTime gameTime)
        {
            bool broke = ((UserData) characterBody.GetUserData()).killed;
            // isBreaking makes the switch happen only on the first Update that sees the killed
            // flag.
            if (broke && !isBreaking)
            {
               Break();
                isBreaking = true;
            }
            // Converts the body's world position to pixels.
            Position = characterBody.Position*GameWorld.GetInstance().WorldScale;
            currentAnimation.Rotation = characterBody.GetAngle();

            currentAnimation.Update(gameTime);
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            currentAnimation.Draw(spriteBatch);
        }
    }
}
