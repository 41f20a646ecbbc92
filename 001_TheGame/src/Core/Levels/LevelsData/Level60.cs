/*
 * Builds a level with two Konveir rectangles at different heights, two Steampunk squares as
 * ground, three stars and seven characters, returning a new list on each call. Every position and
 * size is multiplied by ScreenPreferences.BlockScale. Entries are grouped by category in the list,
 * except for one small ground square placed among the characters.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level60 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
			// These Konveir entries differ in height (254 and 429) and have size 0.75. The left
			// one keeps 180 as its sixth argument and the right one keeps 0.
			l.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(130, 254) * ScreenPreferences.BlockScale, 0.75f * ScreenPreferences.BlockScale, 180, "GroundBody"));
			l.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(-100, 429) * ScreenPreferences.BlockScale, 0.75f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			// This square of size 0.4 sits between the two Konveir entries in both x and y.
			l.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(15, 316) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			                
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(104, 322) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-181, 376) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(139, 141) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			                
			// The UsualRectangle (y 31) and the AngryRectangle (y 71) sit at nearly the same x (99
			// and 96).
			l.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(99, 31) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-93, 50) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-11, 52) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(96, 71) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-179, 51) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-270, 52) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "Character"));
			// Only the "GroundBody" tag and its small size of 0.14 set this square apart from the
			// characters listed around it. Moving it up into the ground group would change the
			// list order but not its data.
			l.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(-39, 224) * ScreenPreferences.BlockScale, 0.14f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(203, 50) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "Character"));
			       
			return l;
        }
    }
}
