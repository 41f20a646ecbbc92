namespace TheGame.Core.Physics
{
    /// <summary>
    /// Polygons of the shapes that are not boxes or circles: [polygon, vertex, x/y] in texture pixels
    /// around the centre of the 200×200 art.
    /// </summary>
    public static class Shapes
    {
        private static readonly int[,,] t =
        {
            { { -100, -100 }, { 100, -100 }, { 100, -40 }, { -100, -40 } },
            { { -30, -40 }, { 30, -40 }, { 30, 100 }, { -30, 100 } }
        };

        private static readonly int[,,] v =
        {
            { { -100, -100 }, { -40, -100 }, { 30, 100 }, { -30, 100 } },
            { { 40, -100 }, { 100, -100 }, { 30, 100 }, { -30, 100 } }
        };

        private static readonly int[,,] cross =
        {
            { { -100, -30 }, { 100, -30 }, { 100, 30 }, { -100, 30 } },
            { { -30, -100 }, { 30, -100 }, { 30, 100 }, { -30, 100 } }
        };

        public static int[,,] GetShape(string shape)
        {
            switch (shape)
            {
                case "T": return t;
                case "V": return v;
                case "Cross": return cross;
                default: return null;
            }
        }
    }
}
