/*
 * Builds the eleven BlockData entries of one level into a new list on each call: four "GroundBody"
 * pieces, three "Star" entries and four "Character" entries. Each Vector2 position and each float
 * argument is multiplied by ScreenPreferences.BlockScale, which keeps the layout in proportion to
 * that shared value.
 */
using System.Collections.Generic;

using TheGame.Core.Elements;

using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level70:ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> cur = new List<BlockData>();

            // The only entry in this level with a non-zero sixth argument, 180.
            cur.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(162, 406) * ScreenPreferences.BlockScale, 0.69f * ScreenPreferences.BlockScale, 180, "GroundBody"));
            // SteampunkRectangleD and SteampunkRevJointLeft are placed at the identical point (28,
            // 401), so changing one position without the other splits the pair. Their float
            // arguments differ: 0.61 and 0.4.
            cur.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(28, 401) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(28, 401) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Character entries sit at y 45 to 65 before scaling, and UsualRectangle's 65 is the
            // largest.
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-19, 50) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "Character"));
            // The three stars lie at (189, 361), (-55, 216) and (2, 357). With a BlockScale of
            // 1.5, the first would land at (283.5, 541.5).
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(189, 361) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-55, 216) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(2, 357) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(116, 65) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-116, 45) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-204, 45) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            // A SteampunkQuadro added last, at (-80, 312), with float argument 0.4.
            cur.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(-80, 312) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            return cur;
        }
    }
}
