/*
 * Returns a new list of thirteen BlockData entries describing one level, rebuilt from literals on
 * every call. It adds three "GroundBody" pieces, three "Star" entries and seven "Character"
 * entries. Positions and float arguments are each multiplied by ScreenPreferences.BlockScale, so
 * the layout scales as a unit. Only one entry carries a non-zero sixth argument.
 */
using System.Collections.Generic;

using TheGame.Core.Elements;

using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level69:ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> cur = new List<BlockData>();

            // A single SteampunkCross near the middle (x 6) is surrounded by the three stars,
            // which are spread at x -159, 8 and 167.
            cur.Add(new BlockData("SteampunkCross", "Steampunk", "Cross", new Vector2(6, 273) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-159, 242) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(8, 166) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(167, 244) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));

            // The two AngryQuadro entries sit 59 units apart on x (72 and 131) at the same y of
            // 51, with the same 0.25 float argument.
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(72, 51) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "Character"));
            // SteampunkKonveirRight and SteampunkKonveirLeft sit at nearly the same y (360 and
            // 361) on opposite sides of the middle. Only the second has a non-zero sixth argument,
            // 180.
            cur.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(-87, 360) * ScreenPreferences.BlockScale, 0.69f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(116, 361) * ScreenPreferences.BlockScale, 0.69f * ScreenPreferences.BlockScale, 180, "GroundBody"));
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(131, 51) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "Character"));

            // The remaining characters sit at y 45 to 51. The two ScaryV entries at x -82 and 1
            // are 83 apart.
            cur.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(208, 48) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-82, 45) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(1, 45) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            // The two UsualQuadro entries at x -170 and -260 use a 0.4 float argument, larger than
            // the AngryQuadro pair's 0.25.
            cur.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-170, 51) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-260, 51) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));


            return cur;
        }
    }
}
