/*
 * Builds one level's block layout by returning a new list of BlockData on every call to
 * ReturnData, with no stored state. Four tilted WinterRectangle grounds come first, then seven
 * characters, then three stars. Every position and size factor is scaled by
 * ScreenPreferences.BlockScale when the method runs.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Graphics;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Fourteen entries in all: four GroundBody, seven Character and three Star.
    /// </summary>
    public class Level29 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        /// <summary>
        /// Two UsualRectangle characters share x = 129, at y = 71 and y = 36, with the same size
        /// 0.51, so they stay 35 units apart in y times BlockScale.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            // A new list on each call keeps callers from affecting one another's copy.
            List<BlockData> blocks = new List<BlockData>();
            
            // grounds
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(-54, 382) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, -45, "GroundBody"));

            // The four ground pieces pair off by their integer argument: -45 at x = -54 and -155,
            // and 45 at x = 41 and 140. All use size 0.41.
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(41, 382) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // This piece sits at y = 376 rather than 382, like its neighbours. With a BlockScale
            // of 2, that 6-unit difference becomes 12.
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(140, 376) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // Added last among the grounds but placed furthest left, so list order does not follow
            // position.
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(-155, 382) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, -45, "GroundBody"));

            // v
            blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle",
                new Vector2(129, 71) * ScreenPreferences.BlockScale,
                0.51f * ScreenPreferences.BlockScale, "Character"));

            // lts
            blocks.Add(new BlockData("ScaryCircle", "Scary", "Circle",
                new Vector2(-60, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));
            
            // AngryCircle appears twice, here and at (25, 52), both with size 0.39, so the name
            // does not identify a single entry.
            blocks.Add(new BlockData("AngryCircle", "Angry", "Circle",
                new Vector2(-144, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // post
            blocks.Add(new BlockData("AngryCircle", "Angry", "Circle",
                new Vector2(25, 52) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // v
            blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle",
                new Vector2( 129, 36) * ScreenPreferences.BlockScale,
                0.51f * ScreenPreferences.BlockScale, "Character"));

            // last
            // v w8
            blocks.Add(new BlockData("ScaryV", "Scary", "V",
                new Vector2(232, 50) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // v w8
            blocks.Add(new BlockData("ScaryV", "Scary", "V",
                new Vector2(-227, 50) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // stars
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(-83, 252) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Each star uses size 0.5 and the "Star" tag.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(81, 256) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // With a BlockScale of 1.5, this star lands at (7.5, 303) with size 0.75.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(5, 202) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Returned in the order added: grounds, characters, then stars.
            return blocks;
        }

        #endregion
    }
}
