/*
 * Describes one level's starting layout as thirteen BlockData entries: two "GroundBody", eight
 * "Character" and three "Star". Position and size literals are scaled by
 * ScreenPreferences.BlockScale on each call to ReturnData.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level17 : ILevel
    {
        #region ILevel Members

        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
			// The two "SummerT" ground pieces share y = 310 and size 0.5 but take opposite angles,
			// 135.0f here and -135.0f next, at x = 59 and x = -52.
			result.Add (new BlockData ("SummerT", "Summer", "T", new Vector2 (59.0f, 310.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 135.0f, "GroundBody"));
			result.Add (new BlockData ("SummerT", "Summer", "T", new Vector2 (-52.0f, 310.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, -135.0f, "GroundBody"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (149.0f, 227.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (3.0f, 435.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("FunnyQuadro", "Funny", "Square", new Vector2 (-266.0f, 50.0f) * ScreenPreferences.BlockScale, 0.33f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("FunnyV", "Funny", "V", new Vector2 (-177.0f, 62.0f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// The two "AngryV" entries, this one and the last in the list, are the only characters
			// with a non-zero angle (90.0f). Both are sized 0.3 at y = 52.
			result.Add (new BlockData ("AngryV", "Angry", "V", new Vector2 (207.0f, 52.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 90.0f, "Character"));
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (42.0f, 52.0f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-63.0f, 71.0f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-146.0f, 234.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			// Has the same x = -63 and 0.6 size as the earlier "UsualRectangle", with y 28 instead
			// of 71.
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-63.0f, 28.0f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// Matches the "AngryQuadro" at x = 42 in y and size and sits 87 units further along x.
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (129.0f, 52.0f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("AngryV", "Angry", "V", new Vector2 (268.0f, 52.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 90.0f, "Character"));
            return result;
        }

        #endregion
	}
}
