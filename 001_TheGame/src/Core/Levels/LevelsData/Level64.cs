/*
 * Builds an eighteen-entry level: seven GroundBody pieces, three stars and eight characters. The
 * entries are not grouped strictly by kind, because one ground rectangle and four characters are
 * added after the first run of characters. List order therefore follows the Add calls rather than
 * the category. All positions and sizes are scaled by ScreenPreferences.BlockScale, and each call
 * returns a fresh list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level64 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            // Two RectangleD bodies at x = -67 and 69 near y = 408. Each is followed by a smaller
            // circle entry (0.35 against 0.48) at nearly the same point.
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-67, 408) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(-67, 408) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(69, 407) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(69, 408) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Three rectangles pass 90 as their sixth argument. This one is long (0.75) and
            // centred near x = 1. The two shorter ones (0.5) are at x = -130, just below, and at x
            // = 131, added further down.
            list.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(1, 344) * ScreenPreferences.BlockScale, 0.75f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            list.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-130, 369) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 90, "GroundBody"));

            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(141, 279) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(4, 137) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-142, 277) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            // Both UsualT entries and the ScaryV pass -90, the only negative value in this file.
            // The other characters pass 0.
            list.Add(new BlockData("UsualT", "Usual", "T", new Vector2(-33, 53) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90, "Character"));
            list.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(112, 81) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-176, 50) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-271, 50) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0, "Character"));
            
            // Mirrors the rectangle at x = -130. Adding it here rather than with the other ground
            // pieces changes only its index in the returned list.
            list.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(131, 369) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            list.Add(new BlockData("UsualT", "Usual", "T", new Vector2(-95, 53) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90, "Character"));
            // Two identical ScaryCircle entries that differ only in x, 208 and 283.
            list.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(208, 48) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(283, 48) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(32, 51) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -90, "Character"));
            return list;
        }
    }
}
