/*
 * Returns a level layout with a cross piece and a circle entry sharing one centre, two T pieces,
 * three stars and seven characters. Positions and sizes are multiplied by
 * ScreenPreferences.BlockScale, so one setting scales the whole level. Each call builds a new list
 * and keeps no shared state.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level66 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var list = new List<BlockData>();
            // The cross and the circle both sit at (5, 238). With BlockScale 1.5 that point
            // becomes (7.5, 357).
            list.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(5, 238) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            list.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(5, 238) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // Both T pieces pass 180 as their sixth argument. They sit at y = 285 on either side
            // of the cross, at x = -93 and 107.
            list.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(-93, 285) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 180, "GroundBody"));
            list.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(107, 285) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 180, "GroundBody"));

            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(180, 266) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            // This star is near the cross's x (9 against 5), and the other two are at the sides, x
            // = 180 and -168.
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(9, 413) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));
            list.Add(new BlockData("Star", "Star", "Circle", new Vector2(-168, 264) * ScreenPreferences.BlockScale, 0.50f * ScreenPreferences.BlockScale, 0, "Star"));

            list.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle", new Vector2(190, 47) * ScreenPreferences.BlockScale, 0.71f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(19, 51) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-52, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));

            // Two identical AngryRectangle entries at x = -241, 42 units apart in y (30 and 72).
            list.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-241, 30) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-241, 72) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(-135, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            list.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(82, 51) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return list;
        }
    }
}
