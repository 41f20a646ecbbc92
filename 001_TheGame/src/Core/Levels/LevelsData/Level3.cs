/*
 * Builds one level's block layout by returning a new list of BlockData on every call to
 * ReturnData, with no stored state. Each position and size factor is multiplied by
 * ScreenPreferences.BlockScale at call time, and each entry ends with a "Character", "GroundBody"
 * or "Star" tag.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Graphics;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Nine entries: four Character, two GroundBody and three Star.
    /// </summary>
    public class Level3 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        /// <summary>
        /// The UsualRectangle below uses 1.02, the largest size factor in this level.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            // A fresh list per call, so edits made by one caller do not reach the next.
            List<BlockData> blocks = new List<BlockData>();

            // two circle
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle",
                new Vector2(-159, 46) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // Both UsualCircle entries use size 0.39, and their y values differ by one unit, 46
            // and 47.
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle",
                new Vector2(-70, 47) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));
            
            // two quadro doubles
            blocks.Add(new BlockData("SummerQuadro", "Summer", "Square",
                new Vector2(-20, 386) * ScreenPreferences.BlockScale,
                0.23f * ScreenPreferences.BlockScale, 45, "GroundBody"));
            
            // Both SummerQuadro grounds use size 0.23 and the integer 45. This one is 147 units
            // from the first in x and 84 in y before scaling.
            blocks.Add(new BlockData("SummerQuadro", "Summer", "Square",
                new Vector2(127, 302) * ScreenPreferences.BlockScale,
                0.23f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // v
            blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle",
                new Vector2(117, 49) * ScreenPreferences.BlockScale,
                1.02f * ScreenPreferences.BlockScale, "Character"));

            // lts
            blocks.Add(new BlockData("UsualT", "Usual", "T",
                new Vector2(-261, 59) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, "Character"));

            // star
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(-43, 318) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Every star uses size 0.5.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(67, 216) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // With a BlockScale of 2, this star ends up at (32, 524) with size 1.0.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(16, 262) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Returned in insertion order.
            return blocks;
        }

        #endregion
    }
}
