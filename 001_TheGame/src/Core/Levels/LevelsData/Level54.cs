/*
 * Produces the entries of one level as a new BlockData list on each ReturnData call, in insertion
 * order. Positions and sizes are scaled by ScreenPreferences.BlockScale as the entries are
 * created, so they follow whatever scale is set when the method runs.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level54 : ILevel 
    {
        public List<BlockData> ReturnData()
        {
            // Collects 14 entries: four GroundBody, three Star and seven Character.
            List<BlockData> returnList = new List<BlockData>();
        
            // The two Konveir pieces share y 394 and size 0.69, at x -61 and 86, and differ in the
            // sixth argument, 180 here and 0 on the right one.
            returnList.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(-61f, 394f) * ScreenPreferences.BlockScale, 0.69f * ScreenPreferences.BlockScale, 180, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(86f, 394f) * ScreenPreferences.BlockScale, 0.69f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        // Of the characters at y 49, the AngryQuadro entries use size 0.4 and the
                        // circles 0.39, at x -263, -17, 66, 161 and 257.
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(66f, 49f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(278f, 281f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(11f, 257f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-255f, 281f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        // This UsualRectangle and the one two entries below share x -141 and size
                        // 0.72, at y 76 and 35, 41 units apart.
                        returnList.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-141f, 76f) * ScreenPreferences.BlockScale, 0.72f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(161f, 49f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-141f, 35f) * ScreenPreferences.BlockScale, 0.72f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-17f, 49f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-263f, 49f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(257f, 49f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        // Both SteampunkRectangle entries use y 358, size 0.61 and a sixth
                        // argument of 90; with a BlockScale of 2 they land at (400, 716) and
                        // (-350, 716).
                        returnList.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(200f, 358f) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 90, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-175f, 358f) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            
            return returnList;
        }
    }
}
