/*
 * Describes one level as a freshly built list of BlockData entries returned by ReturnData. Each
 * entry's position and size are multiplied by ScreenPreferences.BlockScale as it is added, and the
 * list keeps the order of the Add calls. Ground pieces come first, then characters and stars mixed
 * together.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level53 : ILevel 
    {
        public List<BlockData> ReturnData()
        {
            // Ends up holding 14 entries: six GroundBody, five Character and three Star.
            List<BlockData> returnList = new List<BlockData>();
        
            // Two pairs of entries share a point each: this SteampunkRectangleD with the
            // PrismJointHorLeft at (11, 228), and a second one with the PrismJointHorRight at (11,
            // 267), 39 units further along y.
            returnList.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(11f, 228f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkPrismJointHorLeft", "Steampunk", "Rectangle", new Vector2(11f, 228f) * ScreenPreferences.BlockScale, 1f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(11f, 267f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkPrismJointHorRight", "Steampunk", "Rectangle", new Vector2(11f, 267f) * ScreenPreferences.BlockScale, 1f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        // A 0.22 SteampunkQuadro at (47, 325) and a 0.6 SteampunkRectangle at
                        // (-51, 387) are the only GroundBody entries not placed at x 11.
                        returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(47f, 325f) * ScreenPreferences.BlockScale, 0.22f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRectangle", "Steampunk", "Rectangle", new Vector2(-51f, 387f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        // At 0.8 this AngryRectangle has the largest size of the characters here;
                        // with a BlockScale of 1.5 it becomes 1.2 at (76.5, 84).
                        returnList.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(51f, 56f) * ScreenPreferences.BlockScale, 0.8f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(185f, 50f) * ScreenPreferences.BlockScale, 0.47f * ScreenPreferences.BlockScale, 0, "Character"));
            // The three stars use size 0.5 and are spread across both sides of x 0.
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(99f, 192f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-39f, 144f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(116f, 321f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-77f, 52f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-259f, 52f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
                        // FunnyT is the only T-shaped entry in this level.
                        returnList.Add(new BlockData("FunnyT", "Funny", "T", new Vector2(-165f, 43f) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return returnList;
        }
    }
}
