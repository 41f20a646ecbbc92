/*
 * Supplies the block list for one level through ReturnData, building a new List of BlockData on
 * every call with no state held between calls. Each entry's position vector and float are
 * multiplied by ScreenPreferences.BlockScale, so the whole layout grows or shrinks together. The
 * integer argument stays unscaled and is 0 for every entry here. Entries end with a category
 * string of "Star", "Character" or "GroundBody".
 */
using System.Collections.Generic;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level40 : ILevel
    {
        public List<BlockData> ReturnData()
        { 
            List<BlockData> blocks = new List<BlockData>();
					blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(7, 170) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-160, 241) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-25, 330) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0 , "Star"));
			blocks.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(48, 47) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(117, 48) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0 , "Character"));
			// UsualQuadro appears twice, at x -164 and -260, both with float 0.45, and each call
			// adds its own entry.
			blocks.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-164, 48) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("WinterQuadro", "Winter", "Square", new Vector2(114, 397) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			// Each WinterRectangleD entry here is followed by a WinterRevJoint entry at the
			// identical point, first (11, 373) and then (-84, 283).
			blocks.Add(new BlockData("WinterRectangleD", "Winter", "Rectangle", new Vector2(11, 373) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterRevJoint", "Winter", "Circle", new Vector2(11, 373) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterRectangleD", "Winter", "Rectangle", new Vector2(-84, 283) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("WinterRevJoint", "Winter", "Circle", new Vector2(-84, 283) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0 , "GroundBody"));
			blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-46, 48) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0 , "Character"));
			blocks.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-260, 48) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0 , "Character"));
		
				
			
			// The returned list holds 13 entries: 3 Star, 5 GroundBody and 5 Character.
			return blocks;
        }
    }
}
