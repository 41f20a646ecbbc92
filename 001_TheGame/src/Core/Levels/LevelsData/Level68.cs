/*
 * Builds the layout of another level as a new list of twelve BlockData entries on each call: four
 * "GroundBody" pieces, three "Star" entries and five "Character" entries. Every position and every
 * float argument is multiplied by ScreenPreferences.BlockScale, so the layout keeps its
 * proportions at any BlockScale value. Only two pieces use a non-zero sixth argument, 90.
 */
using System.Collections.Generic;

using TheGame.Core.Elements;

using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level68:ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> cur = new List<BlockData>();

            // These two entries share the exact point (5, 303) and the sixth argument 90,
            // differing only in name and float argument (0.4 against 0.61). Moving one without the
            // other would separate them.
            cur.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(5, 303) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            cur.Add(new BlockData("SteampunkPrismJointVer", "Steampunk", "Rectangle", new Vector2(5, 303) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            // The two SteampunkT pieces are mirrored about x = 4.5 before scaling, since 76 and
            // -67 each lie 71.5 from it.
            cur.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(76, 254) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(-67, 254) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));

            // The stars at (152, 229) and (-140, 233) are near mirror images across the middle,
            // while the third is at a much smaller y, (4, 112).
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(152, 229) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(4, 112) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-140, 233) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            
            // Before scaling, the characters all sit at y between 46 and 56, spread from x -226 to
            // 189.
            cur.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle", new Vector2(-226, 48) * ScreenPreferences.BlockScale, 0.71f * ScreenPreferences.BlockScale, 0, "Character"));
            
            cur.Add(new BlockData("AngryV", "Angry", "V", new Vector2(189, 56) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(-1, 50) * ScreenPreferences.BlockScale, 0.65f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-112, 46) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            // Added last but placed at x 108, so list order does not follow position along x.
            cur.Add(new BlockData("AngryV", "Angry", "V", new Vector2(108, 56) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));


            return cur;
        }
    }
}
