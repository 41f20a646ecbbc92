/*
 * Maps each block type name to its physics material as three numbers: density, friction and
 * restitution, in that order.
 */
using System.Collections.Generic;

namespace TheGame.Core.Physics
{
    /// <summary>Density, friction and restitution of each block type.</summary>
    public static class Materials
    {
        private static readonly Dictionary<string, double[]> materials = new Dictionary<string, double[]>
        {
            { "Usual", new[] { 1.0, 0.5, 0.1 } },
            { "Funny", new[] { 1.0, 0.5, 0.6 } },
            { "Scary", new[] { 0.8, 0.5, 0.1 } },
            { "Angry", new[] { 1.2, 0.5, 0.1 } },
            { "Summer", new[] { 1.0, 0.6, 0.0 } },
            { "Winter", new[] { 1.0, 0.05, 0.0 } },
            { "Steampunk", new[] { 2.0, 0.5, 0.0 } },
            { "Star", new[] { 0.0, 0.0, 0.0 } }
        };

        public static double[] GetMaterial(string type)
        {
            // An unknown type makes the dictionary indexer throw KeyNotFoundException. The caller
            // gets the stored array itself, not a copy, so writing into it changes that material
            // for every later lookup.
            return materials[type];
        }
    }
}
