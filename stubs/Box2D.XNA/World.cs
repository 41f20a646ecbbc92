// Plain stand-in for the Box2D.XNA physics engine, which no package registry serves here.
// It holds only the members that TheGame calls. Step moves bodies by their velocities,
// keeps joints and reports overlapping fixtures to the contact listener; it does not
// resolve collisions (bodies pass through each other).
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Box2D.XNA
{
    public class World
    {
        readonly Vector2 gravity;
        readonly List<Body> bodies = new List<Body>();
        readonly List<Joint> joints = new List<Joint>();
        readonly Dictionary<(Fixture, Fixture), Contact> contacts = new Dictionary<(Fixture, Fixture), Contact>();

        public IContactListener ContactListener { get; set; }

        /// <summary>
        /// doSleep is ignored, so no body ever sleeps, unlike Box2D, where bodies at rest can be
        /// put to sleep.
        /// </summary>
        public World(Vector2 gravity, bool doSleep)
        {
            this.gravity = gravity;
        }

        public Body CreateBody(BodyDef def)
        {
            var body = new Body(this, def);
            bodies.Insert(0, body);
            return body;
        }

        /// <summary>Removes the body with its joints and contacts.</summary>
        public void DestroyBody(Body body)
        {
            bodies.Remove(body);
            joints.RemoveAll(j => j.bodyA == body || j.bodyB == body);
            // Contacts are dropped without calling EndContact, whereas Box2D reports EndContact
            // for each touching contact of a destroyed body.
            foreach (var key in new List<(Fixture, Fixture)>(contacts.Keys))
                if (key.Item1.GetBody() == body || key.Item2.GetBody() == body)
                    contacts.Remove(key);
        }

        public Body GetBodyList()
        {
            return bodies.Count == 0 ? null : bodies[0];
        }

        internal Body NextOf(Body body)
        {
            var index = bodies.IndexOf(body) + 1;
            return index > 0 && index < bodies.Count ? bodies[index] : null;
        }

        public Joint CreateJoint(JointDef def)
        {
            var joint = def.Create();
            joints.Add(joint);
            return joint;
        }

        /// <summary>
        /// The velocity and position iteration counts go unused here.
        /// </summary>
        public void Step(float dt, int velocityIterations, int positionIterations)
        {
            foreach (var body in bodies)
                body.Integrate(gravity, dt);
            foreach (var joint in joints)
                joint.Step(dt);
            UpdateContacts();
        }

        void UpdateContacts()
        {
            var fixtures = new List<Fixture>();
            foreach (var body in bodies)
                for (var fixture = body.GetFixtureList(); fixture != null; fixture = fixture.GetNext())
                    fixtures.Add(fixture);

            for (var i = 0; i < fixtures.Count; i++)
                for (var j = i + 1; j < fixtures.Count; j++)
                {
                    Fixture a = fixtures[i], b = fixtures[j];
                    if (a.GetBody() == b.GetBody())
                        continue;
                    var touching = contacts.TryGetValue((a, b), out var contact);
                    var overlap = Collision.Overlap(a, b);
                    if (overlap && !touching && CanBegin(a.GetBody(), b.GetBody()))
                    {
                        contact = new Contact(a, b);
                        contacts.Add((a, b), contact);
                        ContactListener?.BeginContact(contact);
                    }
                    else if (!overlap && touching)
                    {
                        contacts.Remove((a, b));
                        ContactListener?.EndContact(contact);
                    }
                }
        }

        /// <summary>
        /// Fixture filter data is not checked here, unlike Box2D's collision filtering.
        /// </summary>
        bool CanBegin(Body a, Body b)
        {
            if (a.GetBodyType() == BodyType.Static && b.GetBodyType() == BodyType.Static)
                return false;
            return !joints.Exists(j => !j.collideConnected &&
                                       (j.bodyA == a && j.bodyB == b || j.bodyA == b && j.bodyB == a));
        }
    }
}
