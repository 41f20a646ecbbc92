/*
 * Builds the fixed layout of one level as a list of BlockData entries: six GroundBody pieces, then
 * three Star entries, then six Character blocks, in the order they are added. Every coordinate and
 * size is written in unscaled units and multiplied by ScreenPreferences.BlockScale, so the whole
 * layout grows or shrinks evenly with that one setting. ReturnData holds no state and allocates a
 * new list on each call, so a caller can change the result without affecting later calls.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level62 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            // Each RectangleD is followed by a circle entry at the same point, (-96, 259) and (83,
            // 259), so each pair shares one centre. With BlockScale 2 the first centre becomes
            // (-192, 518) and its size 1.22.
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-96, 259) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(-96, 259) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(83, 259) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(83, 259) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Two equal squares at x = -173 and 167 on the same y = 392, nearly mirrored about x =
            // 0.
            list.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(-173, 392) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(167, 392) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // All three stars use size 0.5. The outer two share y = 241, and the middle one is
            // near x = 0 at y = 156.
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-234, 241) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-8, 156) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(219, 241) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            // Characters use sizes near 0.39 except the ScaryRectangle at 0.55. The two
            // AngryQuadro entries are identical apart from x, -154 and -244.
            list.Add(new BlockData("UsualV", "Usual", "V", new Vector2(133, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-48, 74) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(46, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-154, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-244, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("UsualV", "Usual", "V", new Vector2(213, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            return list;
        }
    }
}
