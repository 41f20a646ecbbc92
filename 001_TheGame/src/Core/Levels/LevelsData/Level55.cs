/*
 * Returns the layout of one level as a freshly built BlockData list, in the order of the Add
 * calls. Every position and size is multiplied by ScreenPreferences.BlockScale while the list is
 * filled, so the value of that scale at call time fixes the final numbers. Ground pieces come
 * first, then stars, then characters.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level55 : ILevel 
    {
        public List<BlockData> ReturnData()
        {
            // Holds 15 entries: six GroundBody, three Star and six Character.
            List<BlockData> returnList = new List<BlockData>();
        
            // Three SteampunkCrossD entries at y 334 each share their exact point with a
            // SteampunkRevJoint circle: x -95 and 119 pair with RevJointRight, x 13 with
            // RevJointLeft; crosses use size 0.5 and circles 0.4.
            returnList.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(-95f, 334f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-95f, 334f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(13f, 334f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(13f, 334f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkCrossD", "Steampunk", "Cross", new Vector2(119f, 334f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(119f, 334f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // Two stars sit on y 420 at x -45 and 69; the third at (13, 171) shares its x with the
            // middle cross pair.
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-45f, 420f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(13f, 171f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(69f, 420f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        // The characters all lie between y 49 and 56: FunnyCircle entries at 0.39,
                        // AngryQuadro entries at 0.33 and a UsualCircle at 0.25, the smallest size
                        // in this level.
                        returnList.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-274f, 49f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(117f, 53f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-32f, 56f) * ScreenPreferences.BlockScale, 0.33f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(44f, 55f) * ScreenPreferences.BlockScale, 0.25f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-108f, 56f) * ScreenPreferences.BlockScale, 0.33f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-190f, 49f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return returnList;
        }
    }
}
