/*
 * Builds level 23 with twenty entries: nine Summer GroundBody pieces, eight characters and three
 * stars, added in mixed order rather than grouped by kind. Every position and size is multiplied
 * by ScreenPreferences.BlockScale. The ground rectangles pass -30 or 60 and the small squares all
 * pass 60 as the sixth argument, so the ground pieces keep to two directions 90 apart. A new list
 * is returned on every call.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level23 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(33, 303) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -30, "GroundBody"));
			// SummerQuadro uses size 0.13, about a third of the 0.39 rectangles. Two of the three
			// squares share x -73, at y 340 and 224.
			data.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(-73, 340) * ScreenPreferences.BlockScale, 0.13f * ScreenPreferences.BlockScale, 60, "GroundBody"));
			// This is the only ground rectangle given 60 instead of -30, and it is smaller at
			// 0.28. It shares x 33 with the rectangle at (33, 303).
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(33, 245) * ScreenPreferences.BlockScale, 0.28f * ScreenPreferences.BlockScale, 60, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-18, 216) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -30, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-87, 256) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -30, "GroundBody"));
			data.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(229, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-110, 49) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
			// Three V characters, at x -184, -286 and -236 (the last added near the end of the
			// list), pass 90. The ScaryV at x -110 passes 0.
			data.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-184, 49) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90f, "Character"));
			data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(-286, 49) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90f, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-29, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-36, 343) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -30, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-157, 296) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -30, "GroundBody"));
			data.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(-73, 224) * ScreenPreferences.BlockScale, 0.13f * ScreenPreferences.BlockScale, 60, "GroundBody"));
			data.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(54, 49) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(141, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			// The stars span y 122 to 381, which overlaps the ground pieces' y range of 216 to
			// 343.
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-33, 122) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-38, 381) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-146, 330) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(-236, 49) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90f, "Character"));
			// The last ground square, at (67, 309), sits close to the -30 rectangle at (33, 303).
			data.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(67, 309) * ScreenPreferences.BlockScale, 0.13f * ScreenPreferences.BlockScale, 60, "GroundBody"));
            return data;
        }
    }
}
