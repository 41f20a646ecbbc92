/*
 * Supplies the layout for a level made of three Steampunk ground entries, three stars and five
 * characters, returned as a new list on each ReturnData call. All positions and sizes are scaled
 * by ScreenPreferences.BlockScale. The ground is a cross with 45 as its sixth argument, a
 * joint-named entry on the same point, and a rectangle with -45.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level58 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
			// The cross and the "SteampunkRevJointRight" below it share (73, 241), so they must be
			// moved together to stay coincident.
			l.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(73, 241) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			l.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(73, 241) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// The -45 here is the negative of the cross's 45.
			l.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-34, 228) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			                
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-78, 343) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(93, 435) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(73, 137) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			                
			// The characters form a row between y 48 and 51, spanning x from -259 to 197.
			l.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(197, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle", new Vector2(-134, 50) * ScreenPreferences.BlockScale, 0.82f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-7, 48) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(95, 51) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-259, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			       
			return l;
        }
    }
}
