// Plain stand-in for Box2D.XNA's bodies, fixtures and their definitions (see World.cs).
using Microsoft.Xna.Framework;

namespace Box2D.XNA
{
    public enum BodyType
    {
        Static,
        Dynamic
    }

    public class BodyDef
    {
        public BodyType type;
        public Vector2 position;
        public float angle;
        public object userData;
        public bool fixedRotation;
        public bool bullet;
        public bool allowSleep;
        public float linearDamping;
        public float angularDamping;
    }

    public class FixtureDef
    {
        public Shape shape;
        public float density;
        public float friction;
        public float restitution;
        public bool isSensor;
    }

    public struct Transform
    {
        public Vector2 Position;
        float angle;

        internal Transform(Vector2 position, float angle)
        {
            Position = position;
            this.angle = angle;
        }

        public float GetAngle()
        {
            return angle;
        }

        internal Vector2 ToWorld(Vector2 local)
        {
            return Position + Vector2.Transform(local, Matrix.CreateRotationZ(angle));
        }

        internal Vector2 ToLocal(Vector2 world)
        {
            return Vector2.Transform(world - Position, Matrix.CreateRotationZ(-angle));
        }
    }

    public class Body
    {
        readonly World world;
        readonly BodyDef def;
        BodyType type;
        Vector2 position;
        float angle;
        Vector2 linearVelocity;
        object userData;
        Fixture fixtureList;

        internal Body(World world, BodyDef def)
        {
            this.world = world;
            this.def = def;
            type = def.type;
            position = def.position;
            angle = def.angle;
            userData = def.userData;
        }

        public Vector2 Position
        {
            get { return position; }
            set { position = value; }
        }

        public Vector2 GetPosition()
        {
            return position;
        }

        public float GetAngle()
        {
            return angle;
        }

        /// <summary>
        /// In this stub the result is the body position; in Box2D.XNA it is the centre of mass,
        /// which is not the same point when the fixtures are off-centre.
        /// </summary>
        public Vector2 GetWorldCenter()
        {
            return position;
        }

        public void SetTransform(Vector2 position, float angle)
        {
            this.position = position;
            this.angle = angle;
        }

        public void GetTransform(out Transform xf)
        {
            xf = new Transform(position, angle);
        }

        public BodyType GetBodyType()
        {
            return type;
        }

        public void SetType(BodyType type)
        {
            this.type = type;
            if (type == BodyType.Static)
                linearVelocity = Vector2.Zero;
        }

        public Vector2 GetLinearVelocity()
        {
            return linearVelocity;
        }

        public void SetLinearVelocity(Vector2 velocity)
        {
            if (type != BodyType.Static)
                linearVelocity = velocity;
        }

        public object GetUserData()
        {
            return userData;
        }

        public void SetUserData(object data)
        {
            userData = data;
        }

        public Fixture GetFixtureList()
        {
            return fixtureList;
        }

        public Body GetNext()
        {
            return world.NextOf(this);
        }

        /// <summary>
        /// This stub keeps only the shape and the sensor flag, so density, friction and restitution
        /// have no effect. Box2D.XNA computes the body's mass from the fixture density.
        /// </summary>
        public Fixture CreateFixture(FixtureDef fixtureDef)
        {
            fixtureList = new Fixture(this, fixtureDef, fixtureList);
            return fixtureList;
        }

        /// <summary>
        /// Bodies here move only by velocity and damping and never collide or rotate by physics,
        /// unlike in Box2D.XNA.
        /// </summary>
        internal void Integrate(Vector2 gravity, float dt)
        {
            if (type == BodyType.Static)
                return;
            linearVelocity = (linearVelocity + gravity * dt) / (1 + dt * def.linearDamping);
            position += linearVelocity * dt;
        }
    }

    public class Fixture
    {
        readonly Body body;
        readonly Fixture next;
        bool isSensor;

        internal Shape Shape { get; private set; }

        internal Fixture(Body body, FixtureDef def, Fixture next)
        {
            this.body = body;
            this.next = next;
            Shape = def.shape;
            isSensor = def.isSensor;
        }

        public Body GetBody()
        {
            return body;
        }

        public Fixture GetNext()
        {
            return next;
        }

        public bool IsSensor()
        {
            return isSensor;
        }

        public void SetSensor(bool sensor)
        {
            isSensor = sensor;
        }

        public bool TestPoint(Vector2 point)
        {
            Transform xf;
            body.GetTransform(out xf);
            return Shape.TestPoint(xf, point);
        }
    }
}
