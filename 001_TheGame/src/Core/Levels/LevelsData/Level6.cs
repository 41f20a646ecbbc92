/*
 * Describes one level as a flat list of block placements. ReturnData builds a new List<BlockData>
 * on every call and fills it with twelve entries: seven tagged "Character", two "GroundBody" and
 * three "Star". Each entry's Vector2 position and its float argument are both multiplied by
 * ScreenPreferences.BlockScale, so the whole layout grows or shrinks with that one shared value.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level6:ILevel
    {
        public List<BlockData> ReturnData()
        {
            // A fresh list is allocated on each call, so a caller can add to or remove from the
            // result without changing what the next call returns.
            List<BlockData> cur = new List<BlockData>();

            // Position and float argument are both scaled. With a BlockScale of 2, (-215, 29)
            // becomes (-430, 58) and 0.85 becomes 1.7; a BlockScale of 1 leaves the literal values
            // as written.
            cur.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-215, 29) * ScreenPreferences.BlockScale, 0.85f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-82, 49) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(0, 49) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(259, 49) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));

            // The two "GroundBody" entries sit at y 372, far from the "Character" entries, whose y
            // runs only from 29 to 76 before scaling.
            cur.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(-89, 372) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(48, 372) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            cur.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(88, 49) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(170, 49) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));

            // Shares x = -215 with the first AngryRectangle and lies 47 units further along y (76
            // against 29) before scaling.
            cur.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-215, 76) * ScreenPreferences.BlockScale, 0.85f * ScreenPreferences.BlockScale, 0, "Character"));

            // Three "Star" entries that all use the same 0.5 float argument; only their positions
            // differ.
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(45, 316) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(73, 234) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(96, 154) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            
            return cur;
        }
    }
}
