/*
 * Builds one level's block layout by returning a new list of BlockData on every call to
 * ReturnData, with no stored state. Six characters, two WinterT grounds and three stars are each
 * placed by a position and size factor multiplied by ScreenPreferences.BlockScale at call time.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Graphics;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Eleven entries: six Character, two GroundBody and three Star.
    /// </summary>
    public class Level32 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        /// <summary>
        /// The characters match Level31's. Here, both WinterT grounds use 0.4 with 135 and -135,
        /// and the third star sits at (70, 165).
        /// </summary>
        public List<BlockData> ReturnData()
        {
            // A new list per call, so edits by one caller do not reach the next.
            List<BlockData> blocks = new List<BlockData>();

            // v
            blocks.Add(new BlockData("UsualV", "Usual", "V",
                new Vector2(88, 58) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // lts
            blocks.Add(new BlockData("ScaryCircle", "Scary", "Circle",
                new Vector2(-219, 52) * ScreenPreferences.BlockScale,
                0.3f * ScreenPreferences.BlockScale, "Character"));

            // AngryV uses the plain overload, with no integer argument.
            blocks.Add(new BlockData("AngryV", "Angry", "V",
                new Vector2(-146, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));
            
            // The largest character size here is 0.75, at y = 75.
            blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle",
                new Vector2(-39, 75) * ScreenPreferences.BlockScale,
                0.75f * ScreenPreferences.BlockScale, "Character"));
            
            // Both small circles use 0.3.
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle",
                new Vector2(-285, 52) * ScreenPreferences.BlockScale,
                0.3f * ScreenPreferences.BlockScale, "Character"));

            // win t
            blocks.Add(new BlockData("WinterT", "Winter", "T",
                new Vector2(93, 324) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 135, "GroundBody"));

            // stars
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(26, 349) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Every star uses size 0.5.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(-35, 277) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // With a BlockScale of 2, this star lands at (140, 330) with size 1.0.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(70, 165) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // The two grounds take opposite integers, 135 and -135.
            blocks.Add(new BlockData("WinterT", "Winter", "T",
                new Vector2(-67, 391) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, -135, "GroundBody"));

            // scary t
            blocks.Add(new BlockData("ScaryT", "Scary", "T",
                new Vector2(175, 52) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, "Character"));

            // Returned in the order added.
            return blocks;
        }

        #endregion
    }
}
