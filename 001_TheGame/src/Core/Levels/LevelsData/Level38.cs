/*
 * Supplies one more ILevel layout. ReturnData creates a new list of BlockData entries, with
 * positions and sizes multiplied by ScreenPreferences.BlockScale at call time. Two GroundBody
 * rectangles appear last, among the Character entries.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level38:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			List < BlockData > mainList = new List < BlockData > ();
			// The Star entries are added first, each with size .5f.
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (9, 213) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-118, 242) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (20, 130) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			// This UsualRectangle and the one at (-96, 31) differ by one unit in x. They stack at
			// y 65 and 31, with sizes .6f and .4f.
			mainList.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-97, 65) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (-1, 52) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (98, 54) * ScreenPreferences.BlockScale, .65f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (-208, 49) * ScreenPreferences.BlockScale, .35f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryCircle", "Angry", "Circle", new Vector2 (200, 55) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			// The only entry here with a non-zero seventh argument, -45. The other GroundBody
			// rectangle passes 0.
			mainList.Add (new BlockData ("WinterRectangle", "Winter", "Rectangle", new Vector2 (45, 232) * ScreenPreferences.BlockScale, .45f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			mainList.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (-280, 50) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualRectangle", "Usual", "Rectangle", new Vector2 (-96, 31) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "Character"));
			// At a BlockScale of 2, this entry moves to (-70, 762) and its size becomes .8f.
			mainList.Add (new BlockData ("WinterRectangle", "Winter", "Rectangle", new Vector2 (-35, 381) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			return mainList;
		}

	}
}
