/*
 * Describes one level's starting layout as ten BlockData entries: five "Character", two
 * "GroundBody" and three "Star", added in mixed order. Position and size literals are scaled by
 * ScreenPreferences.BlockScale on each ReturnData call.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level2 : ILevel
    {
        #region ILevel Members

        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
            // The three "UsualCircle" entries share y = 47 and size 0.39. They are spaced along x
            // at -65, 20 and 104, with gaps of 85 and 84.
            result.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-65f, 47f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(20f, 47f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("UsualV", "Usual", "V", new Vector2(-157f, 56f) * ScreenPreferences.BlockScale, 0.44f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // The two "SummerCross" ground pieces share y = 332 and size 0.66, at x = 117 and x =
            // -104.
            result.Add(new BlockData("SummerCross", "Summer", "Cross", new Vector2(117.0f, 332.0f) * ScreenPreferences.BlockScale, 0.66f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
            result.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(104f, 47f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("SummerCross", "Summer", "Cross", new Vector2(-104f, 332f) * ScreenPreferences.BlockScale, 0.66f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
            result.Add(new BlockData("UsualV", "Usual", "V", new Vector2(192f, 56f) * ScreenPreferences.BlockScale, 0.44f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // All three stars share y = 230. Each outer star is close in x to a cross: -119 is
            // near -104, and 125 is near 117.
            result.Add(new BlockData("Star", "Star", "Circle", new Vector2(-119f, 230f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
            result.Add(new BlockData("Star", "Star", "Circle", new Vector2(125f, 230f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (7f, 230f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
            return result;
        }

        #endregion
	}
}
