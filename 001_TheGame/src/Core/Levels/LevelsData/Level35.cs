/*
 * Returns a level layout through ILevel.ReturnData as a new list of scaled BlockData entries. Its
 * GroundBody part is two groups of the same shape. Each group holds a WinterRectangleD and a
 * WinterCircleD, and every one of those positions is repeated by a WinterRevJoint entry. All
 * coordinates and sizes are multiplied by ScreenPreferences.BlockScale.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level35:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			List < BlockData > mainList = new List < BlockData > ();
			// The Star entries come first in this list. All three have size .5f.
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-113, 217) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-21, 357) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-19, 150) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("AngryCircle", "Angry", "Circle", new Vector2 (-109, 51) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualCircle", "Usual", "Circle", new Vector2 (-176, 49) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			// Right-hand group: a rectangle at (51, 272) with size .6f, and a circle at (27, 408)
			// with size .39f.
			mainList.Add (new BlockData ("WinterRectangleD", "Winter", "Rectangle", new Vector2 (51, 272) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterCircleD", "Winter", "Circle", new Vector2 (27, 408) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// Uses the same unscaled position as the WinterCircleD above. Both are multiplied by
			// the same BlockScale, so they still coincide after scaling. For example, at a scale
			// of 2 both land at (54, 816).
			mainList.Add (new BlockData ("WinterRevJoint", "Winter", "Circle", new Vector2 (27, 408) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// Matches the WinterRectangleD at (51, 272). The pairing only holds if both
			// coordinates are kept equal when either entry is moved.
			mainList.Add (new BlockData ("WinterRevJoint", "Winter", "Circle", new Vector2 (51, 272) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// Left-hand group, built like the right-hand one: a rectangle at (-84, 272) and a
			// circle at (-65, 407). Each is again repeated by a WinterRevJoint at size .4f.
			mainList.Add (new BlockData ("WinterRectangleD", "Winter", "Rectangle", new Vector2 (-84, 272) * ScreenPreferences.BlockScale, .6f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterCircleD", "Winter", "Circle", new Vector2 (-65, 407) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterRevJoint", "Winter", "Circle", new Vector2 (-65, 407) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterRevJoint", "Winter", "Circle", new Vector2 (-84, 272) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// The Character entries are all circles near y = 50. Most have size .3f, while this
			// ScaryCircle and the last UsualCircle use .43f.
			mainList.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (-267, 50) * ScreenPreferences.BlockScale, .43f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryCircle", "Angry", "Circle", new Vector2 (24, 55) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualCircle", "Usual", "Circle", new Vector2 (-43, 53) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryCircle", "Angry", "Circle", new Vector2 (94, 55) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("UsualCircle", "Usual", "Circle", new Vector2 (175, 50) * ScreenPreferences.BlockScale, .43f * ScreenPreferences.BlockScale, 0, "Character"));
			return mainList;
		}

	}
}
