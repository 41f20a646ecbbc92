/*
 * Holds one block's level description: name, material type, shape, position, scale, rotation and
 * role. Block and Character read it when they build bodies and graphics.
 */
using Microsoft.Xna.Framework;

namespace TheGame.Core.Elements
{
    public struct BlockData
    {
        public string Name;
        public string Type;
        public string Shape;
        /// <summary>
        /// X is relative to the screen's horizontal center; Block and Character add half the screen
        /// width to it.
        /// </summary>
        public Vector2 Position;
        public float Scale;
        public float Rotation;
        public string Role;

        public BlockData(string name, string type, string shape, Vector2 position, float scale, float rotation, string role)
        {
            Name = name;
            Type = type;
            Shape = shape;
            Position = position;
            Scale = scale;
            Rotation = rotation;
            Role = role;
        }

        /// <summary>
        /// Convenience overload that sets the rotation to 0.
        /// </summary>
        public BlockData(string name, string type, string shape, Vector2 position, float scale, string role)
            : this(name, type, shape, position, scale, 0, role)
        {
        }
    }
}
