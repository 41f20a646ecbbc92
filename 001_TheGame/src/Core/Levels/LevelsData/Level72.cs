/*
 * Builds a new list of fifteen BlockData entries for one level each time ReturnData is called: six
 * "GroundBody" pieces, six "Character" entries and three "Star" entries. Every position and float
 * argument is multiplied by ScreenPreferences.BlockScale. The ground pieces are laid out almost
 * symmetrically about x = 0. There is a coincident rectangle-and-joint pair on each side, and a
 * rectangle with a non-zero sixth argument farther out on each side.
 */
using System.Collections.Generic;

using TheGame.Core.Elements;

using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level72:ILevel
    {
         public List<BlockData> ReturnData()
        {
            List<BlockData> cur = new List<BlockData>();

            // Each SteampunkRectangleD (0.61) shares its exact point with a joint entry (0.4):
            // (-67, 369) pairs with SteampunkRevJointLeft and (69, 369) with
            // SteampunkRevJointRight. The two pairs are nearly mirrored, at 67 and 69 from x = 0.
            cur.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-67, 369) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(-67, 369) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(69, 369) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            cur.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(69, 369) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // The outer rectangles sit at x 188 and -186, both at y 320. Their sixth arguments,
            // -45 and -135, are the only non-zero ones in this level.
            cur.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(188, 320) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, -45, "GroundBody"));
            cur.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-186, 320) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, -135, "GroundBody"));
                      
            // The three square characters share the 0.48 float argument and y 50, spaced at x
            // -228, -126 and -21.
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-126, 50) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-228, 50) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-21, 50) * ScreenPreferences.BlockScale, 0.48f * ScreenPreferences.BlockScale, 0, "Character"));
            
            // Two stars mirror each other at (-188, 414) and (189, 414), at larger y than every
            // ground piece, while the third is at (-2, 166).
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-188, 414) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(189, 414) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            cur.Add(new BlockData("Star", "Star", "Circle", new Vector2(-2, 166) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            
            // The FunnyT entries at x 161 and 249 are 88 apart. The ScaryV added between them in
            // the list is at x 74, outside that span.
            cur.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(161, 49) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(74, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            cur.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(249, 49) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return cur;
        }
    }
}
