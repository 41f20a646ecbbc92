/*
 * Assembles a fresh List of BlockData for one level each time ReturnData is called, with no state
 * kept. Position vectors and floats are multiplied by ScreenPreferences.BlockScale, and the
 * integer argument is passed through unscaled. The closing string tags each entry "Star",
 * "Character" or "GroundBody".
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level44 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-107, 421) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-43, 164) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			// This UsualRectangle and the second one share x -247 and float 0.6, at y 39 and 77,
			// 38 apart.
			blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-247, 39) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-138, 60) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-58, 62) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(34, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0 , "Character"));
			// The three WinterQuadro ground bodies share float 0.25 and integer 0 and differ only
			// in position.
			blocks.Add(new BlockData("WinterQuadro", "Winter", "Square", new Vector2(-58, 399) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterQuadro", "Winter", "Square", new Vector2(9, 319) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterQuadro", "Winter", "Square", new Vector2(-53, 263) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-247, 77) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "Character"));
			// This third star is added after the characters and ground bodies. It sits on y 421
			// like the first star, 94 units away on x (-13 against -107).
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-13, 421) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			// Both FunnyT entries take integer -90 and float 0.41 and are 72 units apart on x.
			blocks.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(110, 51) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90 , "Character"));
			blocks.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(182, 51) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90 , "Character"));
		
				
			
			// 13 entries are returned: 3 Star, 3 GroundBody and 7 Character.
			return blocks;
        }
    }
}
