/*
 * Holds the per-body data that GameWorld reads on each update. Conveyor counters above zero set
 * the body's velocity, the killed flag marks the level as lost, and a star with a contact count
 * above zero counts as covered.
 */
using Microsoft.Xna.Framework;

namespace TheGame.Core.Physics
{
    /// <summary>What a body is, kept on the body; ContactListener counts its contacts in it.</summary>
    public struct UserData
    {
        public Rectangle textureRectangle;
        public string type;
        public string name;
        public string role;
        public float rotation;
        public float scale;
        public int contact;
        public int konveirLeft;
        public int konveirRight;
        public bool killed;

        /// <summary>
        /// Because this is a struct, the value unboxed from a body's user data is a copy, so
        /// changing it affects the body only after it is stored back on the body.
        /// </summary>
        public UserData(Rectangle textureRectangle, string type, float rotation, float scale, int konveirLeft, int konveirRight, string name, string role)
        {
            this.textureRectangle = textureRectangle;
            this.type = type;
            this.rotation = rotation;
            this.scale = scale;
            this.konveirLeft = konveirLeft;
            this.konveirRight = konveirRight;
            this.name = name;
            this.role = role;
            // contact and killed always start at zero and false, so a new body neither covers a
            // star nor loses the level.
            contact = 0;
            killed = false;
        }
    }
}
