// Plain stand-in for Box2D.XNA's contacts and contact listener (see World.cs). A contact
// begins when two fixtures start to overlap and at least one of their bodies is not static,
// sensors included, and ends when they stop overlapping. Manifold and ContactImpulse carry
// nothing: the stand-in resolves no collisions.
namespace Box2D.XNA
{
    public class Contact
    {
        readonly Fixture fixtureA;
        readonly Fixture fixtureB;

        internal Contact(Fixture fixtureA, Fixture fixtureB)
        {
            this.fixtureA = fixtureA;
            this.fixtureB = fixtureB;
        }

        public Fixture GetFixtureA()
        {
            return fixtureA;
        }

        public Fixture GetFixtureB()
        {
            return fixtureB;
        }
    }

    public struct Manifold
    {
    }

    public struct ContactImpulse
    {
    }

    public interface IContactListener
    {
        void BeginContact(Contact contact);
        void EndContact(Contact contact);
        void PreSolve(Contact contact, ref Manifold oldManifold);
        void PostSolve(Contact contact, ref ContactImpulse impulse);
    }
}
