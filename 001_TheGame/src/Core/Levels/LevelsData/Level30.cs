/*
 * Builds one level's block layout by returning a new list of BlockData on every call to
 * ReturnData, with no stored state. Every V entry takes the extra integer 90, and the three
 * grounds take 45 or 135. All positions and size factors are scaled by
 * ScreenPreferences.BlockScale when the method runs.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Graphics;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Fourteen entries: eight Character, three GroundBody and three Star.
    /// </summary>
    public class Level30 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        /// <summary>
        /// Characters are spread across the list, with some added before and some after the grounds
        /// and stars, so the list order does not group them.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            // A new list on each call, so a caller's changes do not reach later calls.
            List<BlockData> blocks = new List<BlockData>();

            // 1st 2 V
            blocks.Add(new BlockData("UsualV", "Usual", "V",
                new Vector2(-226, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, 90, "Character"));

            // Every circle character in this level uses 0.35, smaller than the V entries at 0.39
            // and 0.45.
            blocks.Add(new BlockData("ScaryCircle", "Scary", "Circle",
                new Vector2(-92, 50) * ScreenPreferences.BlockScale,
                0.35f * ScreenPreferences.BlockScale, "Character"));

            // AngryV is both larger, at 0.45, and further left, at x = -283, than either UsualV.
            blocks.Add(new BlockData("AngryV", "Angry", "V",
                new Vector2(-283, 51) * ScreenPreferences.BlockScale,
                0.45f * ScreenPreferences.BlockScale, 90, "Character"));

            // This AngryCircle and the one at (215, 50) share a name, so the name does not pick
            // out one entry.
            blocks.Add(new BlockData("AngryCircle", "Angry", "Circle",
                new Vector2(142, 50) * ScreenPreferences.BlockScale,
                0.35f * ScreenPreferences.BlockScale, "Character"));

            // 3 quadros
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(-106, 279) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // Shares y = 320 with the next ground piece, 126 units apart in x before scaling.
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(7, 320) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // The only ground piece here that takes 135 instead of 45.
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(133, 320) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 135, "GroundBody"));

            // The second UsualV, at x = -171, is 55 units from the first at -226.
            blocks.Add(new BlockData("UsualV", "Usual", "V",
                new Vector2(-171, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, 90, "Character"));

            // ScaryCircle appears twice, at x = -92 and x = 69.
            blocks.Add(new BlockData("ScaryCircle", "Scary", "Circle",
                new Vector2(69, 50) * ScreenPreferences.BlockScale,
                0.35f * ScreenPreferences.BlockScale, "Character"));

            // The rightmost character, at x = 215.
            blocks.Add(new BlockData("AngryCircle", "Angry", "Circle",
                new Vector2(215, 50) * ScreenPreferences.BlockScale,
                0.35f * ScreenPreferences.BlockScale, "Character"));

            // star
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(-116, 215) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Every star uses size 0.5.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(22, 231) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // With a BlockScale of 2, this star lands at (178, 342) with size 1.0.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(89, 171) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Added after the stars, so it is the last entry returned, though it sits near the
            // middle in x, at -14.
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle",
                new Vector2(-14, 50) * ScreenPreferences.BlockScale,
                0.35f * ScreenPreferences.BlockScale, "Character"));

            // Returned in the order added.
            return blocks;
        }

        #endregion
    }
}
