/*
 * Creates, on each call to ReturnData, a new list of BlockData entries describing one level for
 * the ILevel interface. Positions and float values are multiplied by ScreenPreferences.BlockScale
 * as they are built. The integer argument is not scaled, and here it takes the values 0, 90, -90,
 * 135 and -135. The final string sorts the entries into "Star", "Character" and "GroundBody".
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level41 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(98, 165) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(27, 436) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-47, 165) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-287, 51) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			// FunnyV, ScaryV and the later FunnyV share y 54, integer 90 and float 0.39, at x 143,
			// 194 and 246, spaced 51 and 52 apart.
			blocks.Add(new BlockData("FunnyV", "Funny", "V", new Vector2(194, 54) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 90 , "Character"));
			blocks.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(143, 54) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 90 , "Character"));
			blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(54, 36) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-95, 50) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			// The two WinterT entries share y 327 and float 0.5 but take opposite integers, -135
			// and 135.
			blocks.Add(new BlockData("WinterT", "Winter", "T", new Vector2(-33, 327) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, -135 , "GroundBody"));
			blocks.Add(new BlockData("WinterT", "Winter", "T", new Vector2(84, 327) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 135 , "GroundBody"));
			blocks.Add(new BlockData("FunnyV", "Funny", "V", new Vector2(246, 54) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 90 , "Character"));
			// Same name as the AngryRectangle at (54, 36), placed at (56, 69), 33 units further
			// along y.
			blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(56, 69) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-32, 50) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryT", "Scary", "T", new Vector2(-223, 52) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90 , "Character"));
			blocks.Add(new BlockData("ScaryT", "Scary", "T", new Vector2(-160, 52) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, -90 , "Character"));
		
				
			
			// 15 entries are returned: 3 Star, 2 GroundBody and 10 Character.
			return blocks;
        }
    }
}
