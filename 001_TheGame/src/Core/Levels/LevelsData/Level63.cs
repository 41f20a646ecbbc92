/*
 * Returns the block layout for a level with one column of ground pieces on x = -7, three stars and
 * five characters. Positions and sizes are given unscaled, and each is multiplied by
 * ScreenPreferences.BlockScale. A new list is built on every call and nothing is cached.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level63 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-7, 320) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Same centre (-7, 320) as the RectangleD before it, but it passes 90 as the sixth
            // argument instead of 0 and a size of 0.55 against 0.50.
            list.Add(new BlockData("SteampunkPrismJointVer", "Steampunk", "Rectangle", new Vector2(-7, 320) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            // On the same x = -7 as the pair above, at y = 151.
            list.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-7, 151) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // The stars sit around the column line: one on it at y = 433, and two to the sides at
            // y = 269 and 270.
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-77, 269) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-7, 433) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(65, 270) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            list.Add(new BlockData("UsualV", "Usual", "V", new Vector2(162, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle", new Vector2(-141, 53) * ScreenPreferences.BlockScale, 0.60f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryV", "Angry", "V", new Vector2(78, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            // The two FunnyQuadro blocks sit near the outer edges, at x = -267 and 255.
            list.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-267, 53) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(255, 53) * ScreenPreferences.BlockScale, 0.40f * ScreenPreferences.BlockScale, 0, "Character"));
            return list;
        }
    }
}
