/*
 * Builds this level's layout as a flat list of BlockData entries and returns it from ReturnData,
 * creating a new list on each call with no state shared between calls. Each entry carries a name,
 * a theme, a shape, a position, a size, a sixth numeric argument and a category tag of
 * "GroundBody", "Character" or "Star". Every position and size is multiplied by
 * ScreenPreferences.BlockScale, so the literals are layout units rather than final values.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level5 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
            // As an example of the scaling, a BlockScale of 2 puts this square at (-316, 616) with
            // size 0.32. Only the literals differ between entries, and all of them share the same
            // scale factor.
            l.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(-158, 308) * ScreenPreferences.BlockScale, 0.16f  * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// This is the same square as above, but with 90 as its sixth argument where the first
			// uses 0.
			l.Add(new BlockData("SummerQuadro", "Summer", "Square", new Vector2(125, 258) * ScreenPreferences.BlockScale, 0.16f  * ScreenPreferences.BlockScale, 90, "GroundBody"));
			l.Add(new BlockData("FunnyV", "Funny", "V", new Vector2(-240, 50) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-14, 283) * ScreenPreferences.BlockScale, 0.41f  * ScreenPreferences.BlockScale, 90, "GroundBody"));
			l.Add(new BlockData("UsualV", "Usual", "V", new Vector2(-153, 51) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(110, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			// These two rectangles share x = -25 and size 0.7 and differ only in y (69 and 25).
			// Moving one sideways without the other breaks their column.
			l.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle", new Vector2(-25, 69) * ScreenPreferences.BlockScale, 0.7f  * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-25, 25) * ScreenPreferences.BlockScale, 0.7f  * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(219, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			                             
			// All three stars use size 0.5 and the "Star" tag, and only their positions differ.
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-157, 419) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(129, 156) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(49, 275) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			       
			return l;
        }
    }
}
