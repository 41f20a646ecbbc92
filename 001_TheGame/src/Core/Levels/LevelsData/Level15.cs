/*
 * Describes one level's starting layout as BlockData entries: four "GroundBody", six "Character"
 * and three "Star". Every position and size literal is multiplied by ScreenPreferences.BlockScale,
 * so the numbers written here are unscaled layout units.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level15 : ILevel
    {
        #region ILevel Members

        /// <summary>
        /// A new list is built and BlockScale is read again on every call. With a BlockScale of 2,
        /// the first position (-50, 317) becomes (-100, 634) and its 0.5 size becomes 1.0.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
            // This rectangle and the "SummerRevJoint" circle after it share the point (-50, 317)
            // and the 90.0f angle. The pair at x = 31 repeats that arrangement, so editing one
            // coordinate of a pair without the other moves them apart.
            result.Add(new BlockData("SummerRectangleD", "Summer", "Rectangle", new Vector2(-50.0f, 317.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 90.0f, "GroundBody"));
			result.Add(new BlockData("SummerRevJoint", "Summer", "Circle", new Vector2(-50.0f, 317.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90.0f, "GroundBody"));
			result.Add(new BlockData("SummerRectangleD", "Summer", "Rectangle", new Vector2(31.0f, 317.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 90.0f, "GroundBody"));
			result.Add(new BlockData("SummerRevJoint", "Summer", "Circle", new Vector2(31.0f, 317.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90.0f, "GroundBody"));
            result.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-261.0f, 49.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// All three stars share x = -10 and differ only in y (420, 131, 244).
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-10.0f, 420.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-10.0f, 131.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-10.0f, 244.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
            result.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-157.0f, 74.0f) * ScreenPreferences.BlockScale, 0.43f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(111.0f, 53.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("AngryV", "Angry", "V", new Vector2(18.0f, 59.0f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            result.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-67.0f, 50.0f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            // Has the same x = -157 and 0.43 size as the earlier "UsualRectangle", with y 45
            // instead of 74, a 29-unit offset.
            result.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-157.0f, 45.0f) * ScreenPreferences.BlockScale, 0.43f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            return result;
        }

        #endregion
    }
}
