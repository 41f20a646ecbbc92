/*
 * Builds one level piece from a BlockData record. It loads either a texture or, for conveyor
 * names, a looping animation, then creates a Box2D body sized from that image. Revolute or
 * prismatic joints are attached according to substrings in the block's name, anchored to whatever
 * body GameWorld finds at the block's own position. Afterwards, Update copies the body's simulated
 * position back into pixel space, and Draw renders the texture or animation there.
 */
using System;
using Box2D.XNA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Newtonsoft.Json;
using TheGame.Core.IO;
using TheGame.Core.Physics;
namespace TheGame.Core.Elements
{
    public class Block
    {
        private Body blockBody;
        private Texture2D blockTexture;
        private XNAnimation.Android.Animation blockAnimation;
        public Vector2 Position { get; set; }
        public float Rotation { get; set; }
        public float Scale { get; set; }

        private string blocksFolder = Folders.Graphics + "\\Blocks\\";

        public Block(ContentManager content, BlockData blockData)
        {
            // Level data stores X relative to the screen's horizontal center. With a screen width
            // of 800, X = -100 becomes pixel 300. Y is used as given.
            Position = new Vector2(blockData.Position.X + Graphics.ScreenPreferences.Width/2f, blockData.Position.Y);
            Scale = blockData.Scale;
            Rectangle area;

            // Exactly one of blockTexture and blockAnimation ends up set, and Draw relies on that
            // to choose what to render.
            if (!blockData.Name.Contains("SteampunkKonveir"))
            {
                string path = blocksFolder + blockData.Type + "Blocks\\" + blockData.Name;
                blockTexture = content.Load<Texture2D>(path);
                // The collision rectangle is the texture size multiplied by the block's scale; a
                // 64×32 texture at scale 0.5 gives 32×16.
                area = new Rectangle((int)Position.X, (int)Position.Y, (int)(blockTexture.Width * Scale), (int) (blockTexture.Height * Scale));
            }
            else
            {
                string path = blocksFolder + "SteampunkKonveir\\SteampunkKonveir";
                blockAnimation = new XNAnimation.Android.Animation(content, path, "idle");
                blockAnimation.Rotation = blockData.Rotation;
                blockAnimation.Scale = blockData.Scale;
                blockAnimation.IsCycling = true;
                blockAnimation.Position = Position;
                // For the animated conveyor, the rectangle comes from the animation's frame size
                // instead.
                area = new Rectangle((int)Position.X, (int)Position.Y, blockAnimation.FrameArea.Width, blockAnimation.FrameArea.Height);
            }

            // The body is created static and made dynamic only afterwards, once the animation has
            // taken its angle from it.
            blockBody = BodyCreator.CreateBody(new UserData( area, blockData.Type, blockData.Rotation, blockData.Scale, 0, 0,blockData.Name,blockData.Role), BodyType.Static, blockData.Shape, Materials.GetMaterial(blockData.Type), Position,Shapes.GetShape(blockData.Shape));
            if (blockAnimation != null)
            {
                // The angle is read back from the body, so the animation matches however
                // BodyCreator applied the rotation.
                blockAnimation.Rotation = blockBody.GetAngle();
            }
            // A name ending in "D" keeps the block static; every other block is simulated.
            if (!blockData.Name.EndsWith("D")) blockBody.SetType(BodyType.Dynamic);

            // RevJointLeft and RevJointRight names also contain "RevJoint"; the Left and Right
            // exclusions keep them out of this plain revolute joint.
            if (blockData.Name.Contains("RevJoint") && !blockData.Name.Contains("Left") && !blockData.Name.Contains("Right"))
            {
                // Body positions are in world units, and multiplying by WorldScale converts them
                // to pixels for the lookup. The lookup finds the body under the block's own
                // center, which becomes the joint's anchor.
                Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                JointCreator.CreateRevolute(blockBody, groundBody, blockBody.GetWorldCenter());
            }

            if (blockData.Name.Contains("RevJointLeft"))
            {
                Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                // This passes extra arguments compared with the plain joint. The RevJointRight
                // branch uses the same values with -2 in place of 2.
                JointCreator.CreateRevolute(blockBody, groundBody, blockBody.GetWorldCenter(),false, true, 2, 200);
            }

            if (blockData.Name.Contains("RevJointRight"))
            {
                Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                JointCreator.CreateRevolute(blockBody, groundBody, blockBody.GetWorldCenter(),false, true, -2, 200);
            }

            // HorRight is checked before HorLeft and Ver, so a name containing several of them
            // gets only the first match.
            if (blockData.Name.Contains("PrismJoint"))
            {
                if (blockData.Name.Contains("HorRight"))
                {
                    Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                    // The translation limits are half the block's pixel width each way, divided by
                    // WorldScale to convert to world units; a 100-pixel block with WorldScale 50
                    // may slide from -1 to 1. Each joint is also registered with GameWorld.
                    GameWorld.GetInstance().AddPrismaticJoint(JointCreator.CreatePrismatic(blockBody, groundBody, blockBody.GetWorldCenter(), new Vector2(1, 0), true, true,
                                                           -(area.Width/2f)/ GameWorld.GetInstance().WorldScale,
                                                            (area.Width/2f)/ GameWorld.GetInstance().WorldScale, true,-3,500)); 
                }

                else if (blockData.Name.Contains("HorLeft"))
                {
                    Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                    GameWorld.GetInstance().AddPrismaticJoint(JointCreator.CreatePrismatic(blockBody, groundBody, blockBody.GetWorldCenter(), new Vector2(1, 0), true, true,
                                                           -(area.Width/2f)/ GameWorld.GetInstance().WorldScale,
                                                            (area.Width/2f)/ GameWorld.GetInstance().WorldScale, true, 3,500));
                }

                else if (blockData.Name.Contains("Ver"))
                {
                    Body groundBody = GameWorld.GetInstance().GetBodyAtTouchLocation(blockBody.GetPosition() * GameWorld.GetInstance().WorldScale,false);
                    // This uses the vertical axis (0, 1); its limits are computed from area.Width,
                    // as in the horizontal cases.
                    GameWorld.GetInstance().AddPrismaticJoint(JointCreator.CreatePrismatic(blockBody, groundBody, blockBody.GetWorldCenter(), new Vector2(0, 1), true, true,
                                                            -(area.Width/2f)/ GameWorld.GetInstance().WorldScale,
                                                             (area.Width/2f)/ GameWorld.GetInstance().WorldScale, true,3,500));
                }
                isPrismaJoint = true;
                // GetFixtureList returns only the first fixture, so only that fixture becomes a
                // sensor. It still reports contacts but no longer collides physically.
                blockBody.GetFixtureList().SetSensor(true);
            }
        }

        /// <summary>
        /// Set only by the prismatic branch of the constructor.
        /// </summary>
        private bool isPrismaJoint;
        public bool IsPrismaJoint
        {
            get { return isPrismaJoint; }
        }

        public void Update(GameTime gameTime)
        {
            // Keeps Position in pixels by scaling the body's world position each frame; Draw reads
            // it.
            Position = blockBody.GetPosition()*GameWorld.GetInstance().WorldScale;
            if (blockAnimation != null)
            {
                blockAnimation.Update(gameTime);
            }
        }

        public void Draw(SpriteBatch batch)
        {
            if (blockTexture != null)
            {
                // The origin is the texture's center, matching the body's center position, and the
                // body's angle rotates the texture around it.
                batch.Draw(blockTexture, Position, null, Color.White, blockBody.GetAngle(),
                           new Vector2(blockTexture.Width/2f, blockTexture.Height/2f),
                           Scale, SpriteEffects.None, 0);
            }
            else
            {
                blockAnimation.Draw(batch);
            }
        }
    }
}
