/*
 * Defines a level layout returned by ILevel.ReturnData as a freshly built list of BlockData
 * entries. Every position and size is multiplied by ScreenPreferences.BlockScale. The two
 * GroundBody rectangles pass 45 and -45 as the seventh argument.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level37:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			List < BlockData > mainList = new List < BlockData > ();
			// Three Star entries of size .5f, with x values close together (-29, -17 and -42).
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-29, 347) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-17, 443) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-42, 136) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("UsualT", "Usual", "T", new Vector2 (232, 58) * ScreenPreferences.BlockScale, .41f * ScreenPreferences.BlockScale, 0, "Character"));
			// Both V entries, UsualV and FunnyV, pass 90 as the seventh argument. All other
			// Character entries pass 0.
			mainList.Add (new BlockData ("UsualV", "Usual", "V", new Vector2 (-230, 48) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 90, "Character"));
			mainList.Add (new BlockData ("FunnyT", "Funny", "T", new Vector2 (85, 49) * ScreenPreferences.BlockScale, .41f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("FunnyV", "Funny", "V", new Vector2 (-282, 48) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 90, "Character"));
			mainList.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (-2, 52) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			// Example: at a BlockScale of 2, this AngryRectangle sits at (-234, 112) with size
			// 1.2f.
			mainList.Add (new BlockData ("AngryRectangle", "Angry", "Rectangle", new Vector2 (-117, 56) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualQuadro", "Usual", "Square", new Vector2 (160, 59) * ScreenPreferences.BlockScale, .26f * ScreenPreferences.BlockScale, 0, "Character"));
			// Two GroundBody rectangles of equal size .6f with opposite seventh arguments, 45 and
			// -45. They sit at y = 266 and 364.
			mainList.Add (new BlockData ("WinterRectangle", "Winter", "Rectangle", new Vector2 (-38, 266) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			mainList.Add (new BlockData ("WinterRectangle", "Winter", "Rectangle", new Vector2 (17, 364) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			return mainList;
		}

	}
}
