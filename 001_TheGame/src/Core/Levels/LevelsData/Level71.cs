/*
 * Returns a freshly built list of fourteen BlockData entries for one level: seven "GroundBody"
 * pieces, three "Star" entries and four "Character" entries. All positions and float arguments are
 * scaled by ScreenPreferences.BlockScale, so the literal numbers are in unscaled units. Six of the
 * seven ground pieces form three coincident pairs, each a SteampunkCircleD and a
 * SteampunkRevJointRight at the same point.
 */
using System.Collections.Generic;

using TheGame.Core.Elements;

using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level71:ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> cur = new List<BlockData>();

            // The only entry with a non-zero sixth argument, 45. Its float argument, 0.28, is the
            // smallest among the ground pieces.
            cur.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(53, 403) * ScreenPreferences.BlockScale, 0.28f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // Each SteampunkCircleD (0.3) shares its point with the SteampunkRevJointRight (0.35)
            // added right after it. The pair centres step by roughly 67 on both x and y, from
            // (-170, 262) to (-102, 330) to (-35, 396), so they lie along a diagonal line.
            cur.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(-170, 262) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-170, 262) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(-102, 330) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-102, 330) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(-35, 396) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-35, 396) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // Stars are placed at (-78, 177), (21, 293) and (-173, 202), each with float argument
            // 0.5.
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-78, 177) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(21, 293) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-173, 202) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            
            // Characters run from x -149 to 140 at y 48 to 57, and their float arguments vary from
            // 0.37 to 0.55.
            cur.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(28, 54) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(140, 57) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-149, 48) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-61, 51) * ScreenPreferences.BlockScale, 0.37f * ScreenPreferences.BlockScale, 0, "Character"));

            return cur;
        }
    }
}
