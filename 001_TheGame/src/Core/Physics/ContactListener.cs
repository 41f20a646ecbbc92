/*
 * Keeps per-body contact and conveyor counters in each body's UserData and applies the
 * block-versus-block rules when Box2D reports fixtures starting or stopping to touch. BeginContact
 * and EndContact apply the same counting conditions with opposite signs, so the counters return to
 * their earlier values once a touch ends. The Angry and Scary rules run only on BeginContact. Each
 * call reads both bodies' UserData, changes it and stores it back with SetUserData.
 */
using Box2D.XNA;
using TheGame.Core.Audio;

namespace TheGame.Core.Physics
{
    public class ContactListener : IContactListener
    {
        /// <summary>
        /// Scratch copies of the two bodies' data, reloaded at the start of every callback; no
        /// state carries over between calls.
        /// </summary>
        private UserData userDataA;
        private UserData userDataB;

        public void BeginContact(Contact contact)
        {
            userDataA = (UserData) contact.GetFixtureA().GetBody().GetUserData();
            userDataB = (UserData) contact.GetFixtureB().GetBody().GetUserData();

            // Ordinary pairs count for both bodies. When a star or a PrismJoint body is involved,
            // only a star's counter can change, and only if the other body's role is not
            // GroundBody.
            if (userDataA.type != "Star" && !userDataA.name.Contains("PrismJoint") &&
                userDataB.type != "Star" && !userDataB.name.Contains("PrismJoint"))
            {
                userDataA.contact++;
                userDataB.contact++;
            }
            else if (userDataA.type == "Star" && userDataB.role != "GroundBody")
            {
                userDataA.contact++;
            }
            else if (userDataB.type == "Star" && userDataA.role != "GroundBody")
            {
                userDataB.contact++;
            }

            // Two Angry blocks touching through non-sensor fixtures each get a physics explosion
            // with 10f and 100f and are both marked killed.
            if (userDataA.type == "Angry" && userDataB.type == "Angry" &&
                !contact.GetFixtureB().IsSensor() && !contact.GetFixtureA().IsSensor())
            {
                if (SoundEffects.GetInstance().IsSound)
                    SoundEffects.GetInstance().PlaySound("Audio\\explosion_block");

                GameWorld.GetInstance().PhysExplosion(contact.GetFixtureA().GetBody(), 10f, 100f);
                userDataA.killed = true;
                GameWorld.GetInstance().PhysExplosion(contact.GetFixtureB().GetBody(), 10f, 100f);
                userDataB.killed = true;

                if (SoundEffects.GetInstance().IsSound)
                    SoundEffects.GetInstance().PlaySound("Audio\\explosion_block");
            }
            // When an Angry block meets a Scary one, only the Scary block is marked killed. The
            // check is written out for both fixture orders.
            if (userDataA.type == "Angry" && userDataB.type == "Scary" &&
                !contact.GetFixtureB().IsSensor() && !contact.GetFixtureA().IsSensor())
            {
                if (SoundEffects.GetInstance().IsSound)
                    SoundEffects.GetInstance().PlaySound("Audio\\block_fright");
                userDataB.killed = true;
            }
            if (userDataA.type == "Scary" && userDataB.type == "Angry" &&
                !contact.GetFixtureB().IsSensor() && !contact.GetFixtureA().IsSensor())
            {
                if (SoundEffects.GetInstance().IsSound)
                    SoundEffects.GetInstance().PlaySound("Audio\\block_fright");
                userDataA.killed = true;
            }
            // Conveyor counters go on the other body of the pair and count its open contacts with
            // a body of that exact name, so a block touching a belt through several contacts keeps
            // a count above one.
            if (userDataB.name == "SteampunkKonveirLeft")
            {
                userDataA.konveirLeft++;
            }
            if (userDataA.name == "SteampunkKonveirLeft")
            {
                userDataB.konveirLeft++;
            }
            if (userDataB.name == "SteampunkKonveirRight")
            {
                userDataA.konveirRight++;
            }
            if (userDataA.name == "SteampunkKonveirRight")
            {
                userDataB.konveirRight++;
            }
            contact.GetFixtureA().GetBody().SetUserData(userDataA);
            contact.GetFixtureB().GetBody().SetUserData(userDataB);
        }

        /// <summary>
        /// Must keep the same conditions in the same order as BeginContact; otherwise the counters
        /// would drift instead of returning to their earlier values.
        /// </summary>
        public void EndContact(Contact contact)
        {
            userDataA = (UserData) contact.GetFixtureA().GetBody().GetUserData();
            userDataB = (UserData) contact.GetFixtureB().GetBody().GetUserData();

            if (userDataA.type != "Star" && !userDataA.name.Contains("PrismJoint") &&
                userDataB.type != "Star" && !userDataB.name.Contains("PrismJoint"))
            {
                userDataA.contact--;
                userDataB.contact--;
            }
            else if (userDataA.type == "Star" && userDataB.role != "GroundBody")
            {
                userDataA.contact--;
            }
            else if (userDataB.type == "Star" && userDataA.role != "GroundBody")
            {
                userDataB.contact--;
            }

            if (userDataB.name == "SteampunkKonveirLeft")
            {
                userDataA.konveirLeft--;
            }
            if (userDataA.name == "SteampunkKonveirLeft")
            {
                userDataB.konveirLeft--;
            }
            if (userDataB.name == "SteampunkKonveirRight")
            {
                userDataA.konveirRight--;
            }
            if (userDataA.name == "SteampunkKonveirRight")
            {
                userDataB.konveirRight--;
            }
            contact.GetFixtureA().GetBody().SetUserData(userDataA);
            contact.GetFixtureB().GetBody().SetUserData(userDataB);
        }

        /// <summary>
        /// Left empty because IContactListener requires these callbacks.
        /// </summary>
        public void PreSolve(Contact contact, ref Manifold oldManifold)
        {
        }

        public void PostSolve(Contact contact, ref ContactImpulse impulse)
        {
        }
    }
}
