/*
 * Builds one level's layout as a list of BlockData entries, and hands it out through the ILevel
 * method ReturnData. Each entry's position and size are multiplied by ScreenPreferences.BlockScale
 * when the method runs, so one factor scales the whole layout. The last argument tags each entry
 * as "GroundBody", "Character" or "Star".
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;
namespace TheGame.Core.Levels.LevelsData
{
	public class Level33:ILevel
	{
		public List < BlockData > ReturnData ()
		{
			// The list and its entries are created fresh on each call. A caller that edits the
			// returned list therefore does not change what the next call returns.
			List < BlockData > mainList = new List < BlockData > ();
			// Worked example: with a BlockScale of 2, the position (-57, 401) becomes (-114, 802)
			// and the size .15f becomes .3f. Both values share that factor, so gaps between
			// entries scale in step with their sizes.
			mainList.Add (new BlockData ("WinterQuadro", "Winter", "Square", new Vector2 (-57, 401) * ScreenPreferences.BlockScale, .15f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("WinterQuadro", "Winter", "Square", new Vector2 (46, 401) * ScreenPreferences.BlockScale, .15f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// The three GroundBody squares all pass 0 as the seventh argument. Two sit side by
			// side at y = 401, and the third sits higher, at y = 251.
			mainList.Add (new BlockData ("WinterQuadro", "Winter", "Square", new Vector2 (-4, 251) * ScreenPreferences.BlockScale, .15f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			mainList.Add (new BlockData ("UsualT", "Usual", "T", new Vector2 (253, 48) * ScreenPreferences.BlockScale, .4f * ScreenPreferences.BlockScale, 0, "Character"));
			// This entry and the ScaryRectangle two lines below share x = -79 and size .55f. They
			// differ only in y, 63 against 28.
			mainList.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (-79, 63) * ScreenPreferences.BlockScale, .55f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("AngryQuadro", "Angry", "Square", new Vector2 (120, 50) * ScreenPreferences.BlockScale, .25f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryRectangle", "Scary", "Rectangle", new Vector2 (-79, 28) * ScreenPreferences.BlockScale, .55f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryT", "Scary", "T", new Vector2 (-276, 53) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 0, "Character"));
			mainList.Add (new BlockData ("ScaryT", "Scary", "T", new Vector2 (-195, 53) * ScreenPreferences.BlockScale, .39f * ScreenPreferences.BlockScale, 0, "Character"));
			// Three Star entries follow, each with size .5f and 0 as the seventh argument. Two
			// share y = 271 and mirror each other roughly around x = 0.
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-87, 271) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (76, 271) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-2, 130) * ScreenPreferences.BlockScale, .5f * ScreenPreferences.BlockScale, 0, "Star"));
			mainList.Add (new BlockData ("UsualQuadro", "Usual", "Square", new Vector2 (179, 46) * ScreenPreferences.BlockScale, .3f * ScreenPreferences.BlockScale, 0, "Character"));
			return mainList;
		}

	}
}
