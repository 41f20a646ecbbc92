/*
 * Builds one level's layout as a fresh list of BlockData entries and returns it from ReturnData,
 * the only member of this ILevel implementation. Every entry pairs three strings with a position
 * and a float, both multiplied by ScreenPreferences.BlockScale, then an unscaled integer and a
 * category string of "Star", "Character" or "GroundBody". No state is kept, so each call allocates
 * new entries.
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level39 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					// Values are written unscaled and multiplied here, so with a BlockScale of 2
					// the point (1, 156) becomes (2, 312) and the float 0.5 becomes 1.0.
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(1, 156) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(55, 333) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-57, 333) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("UsualV", "Usual", "V", new Vector2(-71, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
			// This rectangle and the one added later at x 110 sit 114 units either side of x -4,
			// the x shared by the two circle entries, both on y 269.
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(-118, 269) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 45 , "GroundBody"));
			blocks.Add(new BlockData("WinterCircleD", "Winter", "Circle", new Vector2(-4, 358) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			// Uses the same point, (-4, 358), as the entry before it, with a larger float (0.4
			// against 0.3).
			blocks.Add(new BlockData("WinterRevJoint", "Winter", "Circle", new Vector2(-4, 358) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(110, 269) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 135 , "GroundBody"));
			blocks.Add(new BlockData("UsualV", "Usual", "V", new Vector2(8, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualT", "Usual", "T", new Vector2(91, 51) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-148, 50) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(187, 52) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-280, 50) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-215, 50) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
		
				
			
			// Returns 14 entries: 3 Star, 4 GroundBody and 7 Character.
			return blocks;
        }
    }
}
