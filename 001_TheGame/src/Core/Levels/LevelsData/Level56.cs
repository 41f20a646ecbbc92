/*
 * Gives one level's layout as a new BlockData list each time ReturnData is called, kept in the
 * order of the Add calls. Positions and sizes are unscaled numbers multiplied by
 * ScreenPreferences.BlockScale as each entry is created.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level56 : ILevel 
    {
        public List<BlockData> ReturnData()
        {
            // Ends with 12 entries: five GroundBody, three Star and four Character.
            List<BlockData> returnList = new List<BlockData>();
        
            // A SteampunkCrossD pairs at one point with RevJointRight at (-106, 379) and another
            // with RevJointLeft at (109, 379); a 0.5 SteampunkQuadro at (1, 380) sits between
            // them.
            returnList.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(-106f, 379f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-106f, 379f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(109f, 379f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(109f, 379f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(1f, 380f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // The stars use y 210, 212 and 183 near the middle of the layout, all at size 0.5.
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(71f, 210f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-72f, 212f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-3f, 183f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("UsualT", "Usual", "T", new Vector2(100f, 51f) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
                        // This ScaryRectangle and the last entry share x -127 and size 0.74, at y
                        // 77 and 29; with a BlockScale of 0.5 both become size 0.37 at (-63.5,
                        // 38.5) and (-63.5, 14.5).
                        returnList.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-127f, 77f) * ScreenPreferences.BlockScale, 0.74f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(1f, 53f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(-127f, 29f) * ScreenPreferences.BlockScale, 0.74f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return returnList;
        }
    }
}
