/*
 * Supplies the layout for a level built around two SteampunkKonveirRight rectangles, with two
 * small squares beside them, plus three stars and eight characters. Every position and size is
 * multiplied by ScreenPreferences.BlockScale before it is stored in BlockData. The second
 * KonveirRight entry is added among the characters, so the ground pieces are not contiguous in the
 * returned list. Each call allocates a new list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level65 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            // Both KonveirRight pieces have size 0.8 and share y = 393. They sit 160 units apart,
            // at x = 56 and -104.
            list.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(56, 393) * ScreenPreferences.BlockScale, 0.8f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Two very small squares (0.11) on x = 147, 32 units apart in y (357 and 325).
            list.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(147, 357) * ScreenPreferences.BlockScale, 0.11f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(147, 325) * ScreenPreferences.BlockScale, 0.11f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // Two stars share x = -39 at y = 276 and 123. The third is off to the side at (-193,
            // 345).
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-193, 345) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-39, 276) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-39, 123) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            list.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-266, 52) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            // AngryRectangle (0.7) at (139, 30) and UsualRectangle (0.5) at (139, 73) share an x,
            // so they are placed one over the other.
            list.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(139, 30) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(30, 57) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(-104, 393) * ScreenPreferences.BlockScale, 0.8f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(254, 51) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-190, 51) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-113, 51) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-35, 57) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(139, 73) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Character"));
            return list;
        }
    }
}
