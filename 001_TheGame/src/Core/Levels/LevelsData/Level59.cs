/*
 * Lays out a level with a small Steampunk circle and two Konveir rectangles as ground, three stars
 * and six characters, and hands them back as a new list per ReturnData call. Positions and sizes
 * are scaled by ScreenPreferences.BlockScale. The two Konveir entries share y and size 0.85. The
 * left one is given 180 as its sixth argument and the right one 0.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level59 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
			l.Add(new BlockData("SteampunkCircle", "Steampunk", "Circle", new Vector2(-6, 367) * ScreenPreferences.BlockScale, 0.2f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// "SteampunkKonveirLeft" at x 114 and "SteampunkKonveirRight" at x -126 are not
			// symmetric about zero. Their midpoint, (114 - 126) / 2 = -6, matches the circle's x
			// above, so shifting the circle means shifting both of them too.
			l.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(114, 265) * ScreenPreferences.BlockScale, 0.85f * ScreenPreferences.BlockScale, 180, "GroundBody"));
			l.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(-126, 265) * ScreenPreferences.BlockScale, 0.85f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			                
			// The stars at x -152 and 142 sit near the two Konveir entries at heights 226 and 222.
			// The third sits above the circle at (-7, 122).
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-152, 226) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-7, 122) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(142, 222) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			                             
			l.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(192, 54) * ScreenPreferences.BlockScale, 0.74f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-166, 51) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0f, "Character"));
			// The two AngryRectangle entries share x = 39 and size 0.61 and differ by 39 in y (31
			// and 70), which stacks them in one column.
			l.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(39, 31) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-74, 46) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "Character"));
			// This second FunnyQuadro has the same size (0.45) and y (51) as the first and sits at
			// x -263.
			l.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-263, 51) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(39, 70) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0f, "Character"));
			       
			return l;
        }
    }
}
