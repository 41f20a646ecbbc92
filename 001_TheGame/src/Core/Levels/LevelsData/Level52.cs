/*
 * Builds the content of one level as a new list of BlockData entries each time ReturnData runs,
 * kept in the order they are added. Coordinates and sizes are unscaled numbers multiplied by
 * ScreenPreferences.BlockScale during the call, so with a BlockScale of 0.5 the first entry lands
 * at (90.5, 27.5) with size 0.215.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using Microsoft.Xna.Framework;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level52 : ILevel 
    {
        /// <summary>
        /// Returns 13 entries: six with the role string Character, three Star entries and four
        /// GroundBody entries.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            List<BlockData> returnList = new List<BlockData>();
        
            returnList.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(181f, 55f) * ScreenPreferences.BlockScale, 0.43f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryT", "Scary", "T", new Vector2(-117f, 50f) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-278f, 51f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("UsualQuadro", "Usual", "Square", new Vector2(-201f, 51f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
                        returnList.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(65f, 55f) * ScreenPreferences.BlockScale, 0.43f * ScreenPreferences.BlockScale, 0, "Character"));
            returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-40f, 303f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-209f, 366f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        returnList.Add(new BlockData("Star", "Star", "Circle", new Vector2(-121f, 143f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
                        // Both SteampunkT entries use x -166 and size 0.5, 93 units apart in y,
                        // and differ only in position and the sixth argument, 180 here and 0 on
                        // the other.
                        returnList.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(-166f, 388f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 180, "GroundBody"));
                        // This SteampunkRectangleD and the next entry share the point (-5, 341),
                        // so after scaling they keep the same position whatever BlockScale is;
                        // only their names and sizes, 0.4 and 1, differ.
                        returnList.Add(new BlockData("SteampunkRectangleD", "Steampunk", "Rectangle", new Vector2(-5f, 341f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkPrismJointHorRight", "Steampunk", "Rectangle", new Vector2(-5f, 341f) * ScreenPreferences.BlockScale, 1f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        returnList.Add(new BlockData("SteampunkT", "Steampunk", "T", new Vector2(-166f, 295f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "GroundBody"));
                        // The sixth Character, an AngryQuadro at (-30, 51), is added last, after
                        // the GroundBody entries, so the list is not grouped by role.
                        returnList.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-30f, 51f) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0, "Character"));
            
            return returnList;
        }
    }
}
