/*
 * Lays out a level whose ground is a Steampunk rectangle paired with a joint-named entry and a
 * second rectangle lower down, all at x = -26. Three stars and four characters follow, in a new
 * list per ReturnData call, with all positions and sizes scaled by ScreenPreferences.BlockScale.
 * The third star is added after the characters, so the entries of one category are not contiguous
 * here.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level61 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
			l.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-26, 260) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// This entry sits one unit above the rectangle (y 259 against 260) rather than on the
			// same point, and uses 90 as its sixth argument.
			l.Add(new BlockData("SteampunkPrismJointVer", "Steampunk", "Rectangle", new Vector2(-26, 259) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 90, "GroundBody"));
			// It shares x = -26 with the pair above and sits 182 units lower.
			l.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-26, 442) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			                
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(53, 412) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-27, 194) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			                
			l.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-40, 57) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-165, 51) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			// The two AngryV entries differ in both x (80 and 167) and y (56 and 60).
			l.Add(new BlockData("AngryV", "Angry", "V", new Vector2(80, 56) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryV", "Angry", "V", new Vector2(167, 60) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			// This is the third star, sharing y 412 with the first star at x 53.
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-101, 412) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			
			return l;
        }
    }
}
