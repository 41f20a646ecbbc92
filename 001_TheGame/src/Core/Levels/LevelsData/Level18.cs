/*
 * Describes one level's starting layout as thirteen BlockData entries: two "GroundBody", eight
 * "Character" and three "Star". Each position and size literal is multiplied by
 * ScreenPreferences.BlockScale, read anew on every call, and each call returns a new list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level18 : ILevel
    {
        #region ILevel Members

        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
			result.Add (new BlockData ("SummerRectangle", "Summer", "Rectangle", new Vector2 (-3.0f, 373.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			// The "SummerT" is turned 180.0f. It is 88 units in y from the rectangle before it in
			// the list (285 against 373) and only 1 unit off in x.
			result.Add (new BlockData ("SummerT", "Summer", "T", new Vector2 (-2.0f, 285.0f) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 180.0f, "GroundBody"));
			// The two outer stars share y = 125 at x = 100 and x = -105. The middle star at x = 2
			// has y 175.
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (100.0f, 125.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (2.0f, 175.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-105.0f, 125.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-223.0f, 74.0f) * ScreenPreferences.BlockScale, 0.8f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (179.0f, 57.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// The two "ScaryRectangle" entries share y = 23 and size 0.55 and are 117 units apart
			// in x.
			result.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (-2.0f, 23.0f) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (-119.0f, 23.0f) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (105.0f, 57.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // Unlike the two "AngryQuadro" entries at y = 57 with size 0.3, this one is larger at
            // 0.41 and has y 51.
            result.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(270.0f, 51.0f) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // It nearly shares x with the 0.8 "UsualRectangle" at x = -223 but is smaller at 0.6
            // and has y 24 instead of 74.
            result.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-245.0f, 24.0f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-60.0f, 79.0f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            return result;
        }

        #endregion
	}
}
