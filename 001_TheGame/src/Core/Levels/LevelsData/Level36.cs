/*
 * Provides a level through ILevel.ReturnData. It builds a new list of BlockData entries, with each
 * position and size scaled by ScreenPreferences.BlockScale when the call runs. The seventh
 * argument varies here, taking the values -45, 45, 180 and 0 across the entries.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level36:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			// The list is built anew per call, and entries are added in the order written.
			List < BlockData > mainList = new List < BlockData > ();
			// The two V entries pass opposite values, -45 and 45, as the seventh argument. The
			// Square placed between them passes 0.
			mainList.Add (new BlockData ("ScaryV", "Scary", "V", new Vector2 (-161, 56) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, -45, "Character"));
			mainList.Add (new BlockData ("AngryV", "Angry", "V", new Vector2 (-288, 54) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 45, "Character"));
			mainList.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (-222, 52) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			// The only entry here whose seventh argument is 180. Its size .65f matches the
			// WinterCrossD below.
			mainList.Add (new BlockData ("WinterT", "Winter", "T", new Vector2 (-62, 393) * ScreenPreferences.BlockScale, .65f * ScreenPreferences.BlockScale, 180, "GroundBody"));
			// The WinterCrossD and the WinterRevJoint below share the unscaled position (37, 317).
			// Scaling by BlockScale keeps them at one point, for example (55.5, 475.5) at a scale
			// of 1.5.
			mainList.Add (new BlockData ("WinterCrossD", "Winter", "Cross", new Vector2 (37, 317) * ScreenPreferences.BlockScale, .65f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterRevJoint", "Winter", "Circle", new Vector2 (37, 317) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// Three Star entries of size .5f, at y values 249, 370 and 245.
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (117, 249) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-156, 370) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-75, 245) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (212, 52) * ScreenPreferences.BlockScale, .35f * ScreenPreferences.BlockScale, 0, "Character"));
			// ScaryRectangle at (110, 24) and AngryRectangle at (102, 71) share size .5f and sit
			// at nearly the same x.
			mainList.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (110, 24) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryT", "Scary", "T", new Vector2 (5, 47) * ScreenPreferences.BlockScale, .41f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryRectangle", "Angry", "Rectangle", new Vector2 (102, 71) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryQuadro", "Scary", "Square", new Vector2 (-91, 48) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "Character"));
			return mainList;
		}

	}
}
