/*
 * Describes one level's starting layout as eleven BlockData entries: three "GroundBody", five
 * "Character" and three "Star". Each position and size literal is multiplied by
 * ScreenPreferences.BlockScale at call time, so a BlockScale of 0.5 would put the first entry at
 * (6, 174) with size 0.2.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level9 : ILevel
    {
        #region ILevel Members

        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
            // Both "SummerRectangle" entries sit at x = 12 with size 0.4, 59 apart in y (348 and
            // 289). The "SummerQuadro" between them in the list is offset to x = -70.
            result.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(12.0f, 348.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
            result.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(-70.0f, 319.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
            result.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(12.0f, 289.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
            result.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-230.0f, 75.0f) * ScreenPreferences.BlockScale, 0.64f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // It is close in x to the "UsualRectangle" before it (-221 against -230) but larger,
            // 0.76 against 0.64, with y 29.
            result.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-221.0f, 29.0f) * ScreenPreferences.BlockScale, 0.76f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-26.0f, 53.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(64.0f, 48.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // Pairs with the earlier "AngryQuadro" at the same y = 53 and 0.3 size, 72 units
            // further along x (-98 against -26).
            result.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-98.0f, 53.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-11f, 318f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-1f, 119f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-106f, 247f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
            return result;
        }

        #endregion
	}
}
