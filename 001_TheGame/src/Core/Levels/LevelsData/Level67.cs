/*
 * Builds a level with two T pieces set opposite ways, a RectangleD paired with a horizontal prism
 * entry, a small square, three stars and five characters. Each coordinate and size is multiplied
 * by ScreenPreferences.BlockScale. The square is added after the stars, so the ground pieces do
 * not form one run in the list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level67 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            // The T pieces pass -90 and 90 as their sixth argument. They sit at x = -83 and 91 on
            // y = 294, nearly mirrored about x = 0.
            list.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(-83, 294) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, -90, "GroundBody"));
            list.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(5, 363) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Shares the centre (5, 363) of the RectangleD above. Its size argument of 1 is 2.5
            // times the rectangle's 0.4.
            list.Add(new BlockData("SteampunkPrismJointHorRight", "Steampunk", "Rectangle", new Vector2(5, 363) * ScreenPreferences.BlockScale, 1f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            list.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(91, 294) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 90, "GroundBody"));

            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(154, 260) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(73, 427) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-144, 259) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            // A small square (0.20) at (4, 395), one unit left of the shared centre's x and 32
            // units from it in y.
            list.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(4, 395) * ScreenPreferences.BlockScale, 0.20f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            list.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(161, 50) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-130, 72) * ScreenPreferences.BlockScale, 0.65f * ScreenPreferences.BlockScale, 0, "Character"));
            // Two ScaryV entries at y = 52, 85 units apart at x = -17 and 68.
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-17, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-262, 50) * ScreenPreferences.BlockScale, 0.45f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(68, 52) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            return list;
        }
    }
}
