using System.Collections.Generic;
using Box2D.XNA;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TheGame.Core.Physics
{
    /// <summary>The game's physics world: one for the whole game, without gravity.</summary>
    public class GameWorld
    {
        /// <summary>Speed of a body carried by a conveyor, in metres per second.</summary>
        private const float KonveirSpeed = 1f;

        private static GameWorld instance;

        private readonly List<PrismaticJoint> prismaticJoints = new List<PrismaticJoint>();

        /// <summary>Gets or sets a value indicating whether a piece was killed in the current level.</summary>
        public static bool Lost { get; set; }

        public World World { get; private set; }

        /// <summary>Gets the pixels per metre.</summary>
        public float WorldScale
        {
            get { return 50f; }
        }

        private GameWorld()
        {
            World = new World(Vector2.Zero, true) { ContactListener = new ContactListener() };
        }

        public static GameWorld GetInstance()
        {
            return instance ?? (instance = new GameWorld());
        }

        /// <summary>Runs the conveyors, turns prismatic joints back at their limits, steps the world and notes a killed piece.</summary>
        public void Update(GameTime gameTime)
        {
            for (var body = World.GetBodyList(); body != null; body = body.GetNext())
            {
                var userData = (UserData)body.GetUserData();
                if (userData.konveirLeft > 0)
                    body.SetLinearVelocity(new Vector2(-KonveirSpeed, 0));
                else if (userData.konveirRight > 0)
                    body.SetLinearVelocity(new Vector2(KonveirSpeed, 0));
            }

            foreach (var joint in prismaticJoints)
            {
                var translation = joint.GetJointTranslation();
                if ((translation <= joint.GetLowerLimit() && joint.GetMotorSpeed() < 0) ||
                    (translation >= joint.GetUpperLimit() && joint.GetMotorSpeed() > 0))
                    joint.SetMotorSpeed(-joint.GetMotorSpeed());
            }

            World.Step((float)gameTime.ElapsedGameTime.TotalSeconds, 8, 3);

            for (var body = World.GetBodyList(); body != null; body = body.GetNext())
                if (((UserData)body.GetUserData()).killed)
                    Lost = true;
        }

        public void DestroyAllBodies()
        {
            while (World.GetBodyList() != null)
                World.DestroyBody(World.GetBodyList());
            prismaticJoints.Clear();
        }

        /// <summary>The body under a screen point: any body, or with includeDynamic false only a static one.</summary>
        public Body GetBodyAtTouchLocation(Vector2 screenPoint, bool includeDynamic)
        {
            var point = screenPoint / WorldScale;
            for (var body = World.GetBodyList(); body != null; body = body.GetNext())
            {
                if (!includeDynamic && body.GetBodyType() != BodyType.Static)
                    continue;
                for (var fixture = body.GetFixtureList(); fixture != null; fixture = fixture.GetNext())
                    if (fixture.TestPoint(point))
                        return body;
            }
            return null;
        }

        /// <summary>The stars that a piece covers.</summary>
        public int GetStarsCount()
        {
            var count = 0;
            for (var body = World.GetBodyList(); body != null; body = body.GetNext())
            {
                var userData = (UserData)body.GetUserData();
                if (userData.type == "Star" && userData.contact > 0)
                    count++;
            }
            return count;
        }

        /// <summary>Pushes the other dynamic bodies within radius (metres) away from the body, weaker with distance.</summary>
        public void PhysExplosion(Body body, float radius, float power)
        {
            for (var other = World.GetBodyList(); other != null; other = other.GetNext())
            {
                var away = other.GetWorldCenter() - body.GetWorldCenter();
                var distance = away.Length();
                if (other == body || other.GetBodyType() != BodyType.Dynamic || distance >= radius || distance == 0)
                    continue;
                other.SetLinearVelocity(other.GetLinearVelocity() + away / distance * power * (1 - distance / radius));
            }
        }

        public void AddPrismaticJoint(PrismaticJoint joint)
        {
            prismaticJoints.Add(joint);
        }

        /// <summary>Draws the world; it has nothing of its own to draw, its bodies are drawn by their elements.</summary>
        public void Draw(SpriteBatch batch)
        {
        }
    }
}
