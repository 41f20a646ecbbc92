/*
 * Returns the layout of one level as a newly built List of BlockData from ReturnData, the ILevel
 * member, keeping nothing between calls. Each entry gets its position and float multiplied by
 * ScreenPreferences.BlockScale. It also gets an unscaled integer and a trailing category of
 * "Star", "Character" or "GroundBody".
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level42 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(46, 219) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-70, 411) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-114, 248) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			// The three Quadro characters share float 0.35 and y 49, spaced along x at -126, -203
			// and -278.
			blocks.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-126, 49) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-203, 49) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-278, 49) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(167, 48) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-38, 49) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("WinterRectangleD", "Winter", "Rectangle", new Vector2(-11, 362) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			// Placed at the same point, (-11, 362), as the WinterRectangleD entry just before it.
			blocks.Add(new BlockData("WinterRevJoint", "Winter", "Circle", new Vector2(-11, 362) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			// This rectangle and the next both sit on y 314 with integers -45 and 45, and their x
			// values, 102 and -125, lie 113 and 114 units either side of x -11.
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(102, 314) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, -45 , "GroundBody"));
			blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(-125, 314) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 45 , "GroundBody"));
			// With a BlockScale of 1.5, this entry's point (71, 50) becomes (106.5, 75) and its
			// float 0.5 becomes 0.75.
			blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(71, 50) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(243, 49) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0 , "Character"));
		
				
			
			// 14 entries in total: 3 Star, 4 GroundBody and 7 Character.
			return blocks;
        }
    }
}
