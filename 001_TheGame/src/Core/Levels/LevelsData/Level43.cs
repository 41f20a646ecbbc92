/*
 * Fills a new List with BlockData entries laying out one level and returns it from ReturnData to
 * satisfy ILevel, with no field or cache involved. Positions and floats are scaled by
 * ScreenPreferences.BlockScale, while the integer stays as written. Each entry's last string marks
 * it as "Star", "Character" or "GroundBody".
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level43 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(51, 173) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-7, 407) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-101, 230) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(75, 52) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-17, 47) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-177, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
			// All three GroundBody rectangles use integer 90. The first two share x 46 and float
			// 0.4, at y 380 and 264, 116 apart, while the third at (-60, 325) uses 0.51.
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(46, 380) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90 , "GroundBody"));
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(46, 264) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90 , "GroundBody"));
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(-60, 325) * ScreenPreferences.BlockScale, 0.51f * ScreenPreferences.BlockScale, 90 , "GroundBody"));
			// Character entries in this list keep y between 47 and 54, numerically lower than the
			// y of 173 and up used by the stars and ground bodies.
			blocks.Add(new BlockData("UsualT", "Usual", "T", new Vector2(-266, 54) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(183, 54) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryV", "Angry", "V", new Vector2(-88, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
		
				
			
			// Returns 12 entries: 3 Star, 3 GroundBody and 6 Character.
			return blocks;
        }
    }
}
