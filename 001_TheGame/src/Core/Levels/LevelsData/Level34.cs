/*
 * Supplies another ILevel layout. ReturnData fills a new list with BlockData entries whose
 * positions and sizes are scaled by ScreenPreferences.BlockScale, read at call time. Unlike
 * several other levels, two of the GroundBody entries here pass a non-zero seventh argument.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level34:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			// A new list is built on every call, so repeated calls give separate lists with equal
			// contents as long as BlockScale is unchanged.
			List < BlockData > mainList = new List < BlockData > ();
			mainList.Add (new BlockData ("FunnyCircle", "Funny", "Circle", new Vector2 (14, 54) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			// This ScaryV and the one at (-89, 50) both pass 90 as the seventh argument. The other
			// Character entries in this list pass 0.
			mainList.Add (new BlockData ("ScaryV", "Scary", "V", new Vector2 (-43, 52) * ScreenPreferences.BlockScale, .35f * ScreenPreferences.BlockScale, 90, "Character"));
			mainList.Add (new BlockData ("AngryRectangle", "Angry", "Rectangle", new Vector2 (-213, 68) * ScreenPreferences.BlockScale, .85f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualQuadro", "Usual", "Square", new Vector2 (243, 54) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualCircle", "Usual", "Circle", new Vector2 (189, 54) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			// The two GroundBody entries pass -45 and 45 as the seventh argument. Example: at a
			// BlockScale of 1.5, (85, 311) becomes (127.5, 466.5) and the size .41f becomes .615f.
			mainList.Add (new BlockData ("WinterT", "Winter", "T", new Vector2 (85, 311) * ScreenPreferences.BlockScale, .41f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			mainList.Add (new BlockData ("WinterQuadro", "Winter", "Square", new Vector2 (-91, 266) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			// Shares nearly the same x as the AngryRectangle above, -214 against -213. It sits
			// lower, at y = 25 against 68.
			mainList.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-214, 25) * ScreenPreferences.BlockScale, .65f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualCircle", "Usual", "Circle", new Vector2 (139, 54) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryV", "Scary", "V", new Vector2 (-89, 50) * ScreenPreferences.BlockScale, .35f * ScreenPreferences.BlockScale, 90, "Character"));
			mainList.Add (new BlockData ("FunnyCircle", "Funny", "Circle", new Vector2 (80, 51) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			// The three Star entries have size .5f. Their y values are 203, 391 and 133.
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (142, 203) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (76, 391) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (65, 133) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			return mainList;
		}

	}
}
