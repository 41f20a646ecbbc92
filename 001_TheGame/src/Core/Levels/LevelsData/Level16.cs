/*
 * Describes one level's starting layout as fourteen BlockData entries: five "GroundBody", six
 * "Character" and three "Star". Position and size literals are scaled by
 * ScreenPreferences.BlockScale when ReturnData runs, and each call returns a fresh list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level16 : ILevel
    {
        #region ILevel Members

        public List<BlockData> ReturnData()
        {
            var result = new List<BlockData>();
			// The ground entries mirror each other about x = 0. A "SummerCircleD" and a
			// "SummerRevJoint" share (120, 315), and another such pair shares (-120, 315). In each
			// pair the joint circle is sized 0.4 against the circle's 0.3.
			result.Add (new BlockData ("SummerCircleD", "Summer", "Circle", new Vector2 (120.0f, 315.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			// This is the only entry here with a non-zero angle, 45f. It is centred on x = 0,
			// between the two mirrored pairs.
			result.Add (new BlockData ("SummerQuadro", "Summer", "Square", new Vector2 (0.0f, 385.0f) * ScreenPreferences.BlockScale, 0.22f * ScreenPreferences.BlockScale, 45f, "GroundBody"));
			result.Add (new BlockData ("SummerRevJoint", "Summer", "Circle", new Vector2 (120.0f, 315.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			result.Add (new BlockData ("SummerCircleD", "Summer", "Circle", new Vector2 (-120.0f, 315.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			result.Add (new BlockData ("SummerRevJoint", "Summer", "Circle", new Vector2 (-120.0f, 315.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-65.0f, 75.0f) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (39.0f, 57.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (118.0f, 53.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-6.0f, 297.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-80.0f, 189.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (83.0f, 182.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-220.0f, 75.0f) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// It nearly shares x with the rectangle added just before (-215 against -220) but is
			// larger, 0.8 against 0.7, and has y 28 instead of 75.
			result.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-215.0f, 28.0f) * ScreenPreferences.BlockScale, 0.8f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// This second "AngryQuadro" has the same y = 53 and 0.4 size as the one at x = 118,
			// placed 95 units further along x.
			result.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (213.0f, 53.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
            return result;
        }

        #endregion
	}
}
