/*
 * Builds level 22 from sixteen entries: six Summer GroundBody pieces, three stars and seven
 * characters, all scaled by ScreenPreferences.BlockScale. Three ground entries are named
 * SummerRevJoint, and each one sits on, or one unit away from, the position of another ground
 * piece, so each such pair has to be moved together. A new list is built on each call.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level22 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();
			// SummerCircleD at (0, 284) has exactly the same position as the third SummerRevJoint
			// added below.
			data.Add(new BlockData("SummerCircleD", "Summer", "Circle", new Vector2(0, 284) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// SummerQuadroD is passed the shape string Rectangle. Name and shape are separate
			// arguments and need not match, as here.
			data.Add(new BlockData("SummerQuadroD", "Summer", "Rectangle", new Vector2(-60, 404) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// Placed at (-60, 403), one unit off the SummerQuadroD at (-60, 404) just before it,
			// and with the larger size 0.4 against 0.35.
			data.Add(new BlockData("SummerRevJoint", "Summer", "Circle", new Vector2(-60, 403) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerQuadroD", "Summer", "Rectangle", new Vector2(60, 404) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerRevJoint", "Summer", "Circle", new Vector2(60, 403) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerRevJoint", "Summer", "Circle", new Vector2(0, 284) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// The stars at (-50, 237) and (51, 237) are near mirror images about x = 0, and the
			// third is at (1, 125).
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-50, 237) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(1, 125) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(51, 237) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-137, 71) * ScreenPreferences.BlockScale, 0.9f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-140, 23) * ScreenPreferences.BlockScale, 0.68f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(0, 46) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(83, 46) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			// This ScaryV is the only entry in the level given 90 as the sixth argument. Every
			// other entry passes 0.
			data.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-276, 47) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 90f, "Character"));
			data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(166, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(248, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            return data;
        }
    }
}
