/*
 * Supplies the static layout of one level as a list of BlockData entries: ReturnData builds a
 * fresh list on every call, adds each ground piece, star and character in a fixed order and hands
 * the list back. Every position and size is written in unscaled units and multiplied by
 * ScreenPreferences.BlockScale as the list is built, so the scale in effect when ReturnData runs
 * decides the final layout.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level51 : ILevel 
    {
        /// <summary>
        /// Returns 15 entries; because a new list is created per call, a caller may add to or
        /// remove from the result without changing what the next call returns.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            List<BlockData> returnList = new List<BlockData>();
        
            // Vector2 times a float scales both components, so with a BlockScale of 2 this
            // position becomes (-394, 726) and the size 0.8.
            returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(-197f, 363f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        // The two Konveir entries sit on the same row at y 297, at x -87 and 91,
                        // and differ in their sixth argument, 180 here against 0 on the right one.
                        returnList.Add(new BlockData("SteampunkKonveirLeft", "Steampunk", "Rectangle", new Vector2(-87f, 297f) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 180, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkKonveirRight", "Steampunk", "Rectangle", new Vector2(91f, 297f) * ScreenPreferences.BlockScale, 0.7f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(201f, 363f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Three Star entries follow, all with size 0.5 and the role string Star, so only their
            // positions set them apart.
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(10f, 165f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-229f, 292f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(226f, 298f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            // This UsualRectangle shares x 76 and size 0.6 with the one added further down at y
            // 32, 38 unscaled units apart in y.
            returnList.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(76f, 70f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-214f, 50f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(197f, 67f) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-44f, 52f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            returnList.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(76f, 32f) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-130f, 52f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
                        // Two small 0.1 SteampunkQuadro entries at y 268, x -254 and 256, close
                        // the list.
                        returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(-254f, 268f) * ScreenPreferences.BlockScale, 0.1f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkQuadro", "Steampunk", "Square", new Vector2(256f, 268f) * ScreenPreferences.BlockScale, 0.1f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            
            return returnList;
        }
    }
}
