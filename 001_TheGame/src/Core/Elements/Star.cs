/*
 * Builds a star element from level block data. It loads its texture, places itself relative to the
 * horizontal screen center and creates a physics body that is switched to static right away, so
 * the simulation never moves it. Each Update reads the contact count kept in the body's user data:
 * the star shows at full opacity while something touches it and at half opacity otherwise. Draw
 * renders the texture centered on Position and rotated by the body's angle. As an IContact it
 * exposes Enabled and TouchArea for touch checks.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Physics;
using TheGame.Core.Input;
using TheGame.Core.Graphics;
using TheGame.Core.IO;
using Microsoft.Xna.Framework.Content;
using Box2D.XNA;

namespace TheGame.Core.Elements
{
    public class Star : IContact
    {

        // Star shit
        Texture2D texture;
        public Rectangle TouchArea { get; private set; }
        public string Name { get; private set; }
        public string Type { get; private set; }
        public string Shape { get; private set; }
        public Vector2 Position { get; set; }
        Body starBody;
        public float Rotation { get; set; }
        public float Scale { get; set; }

        // Alpha shit
        bool enabled;
        public float Alpha { get; set; }

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        public Star(ContentManager content, BlockData blockData)
        {

            texture = content.Load<Texture2D>(Folders.Graphics + "\\Blocks\\" + blockData.Name);
            // Block X values are offsets from the horizontal screen center, and Y is used as
            // given; on an 800-pixel-wide screen an X of -90 lands at 310.
            Position = new Vector2(blockData.Position.X + ScreenPreferences.Width / 2f, blockData.Position.Y);
            Scale = blockData.Scale;
            // The area handed to the body is the texture size times Scale, with its corner at
            // Position.
            Rectangle area = new Rectangle((int)Position.X, (int)Position.Y, (int)(texture.Width * Scale), (int)(texture.Height * Scale));
            starBody = BodyCreator.CreateBody(new UserData(area, blockData.Type, blockData.Rotation, blockData.Scale, 0, 0, blockData.Name, blockData.Role), BodyType.Dynamic, blockData.Shape, Materials.GetMaterial(blockData.Type), Position, Shapes.GetShape(blockData.Shape), true);
            // The body is created as Dynamic and then made Static, so it keeps its shape for
            // contacts but does not fall or get pushed.
            starBody.SetType(BodyType.Static);

            Name = blockData.Name;
            Type = blockData.Type;
            Shape = blockData.Shape;
            Enabled = true;
            // Alpha starts at 0, so the star stays invisible until the first Update sets it to 0.5
            // or 1.
            Alpha = 0f;
        }

        public void Update(GameTime gameTime)
        {
            UserData userData = (UserData)starBody.GetUserData();
            // The contact counter lives in the body's UserData, so collision handling elsewhere
            // must update that same object for this to change.
            Alpha = userData.contact > 0 ? 1f : 0.5f;
        }

        public void Draw(SpriteBatch batch)
        {
            batch.Draw(texture, Position, null, Color.White * Alpha, starBody.GetAngle(), new Vector2(texture.Width / 2f, texture.Height / 2f), Scale, SpriteEffects.None, 0f);
        }

    }
}
