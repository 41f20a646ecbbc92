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
    /// Three GroundBody entries, five Character entries and three stars, eleven in all.
    /// </summary>
    public class Level28 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        /// <summary>
        /// The WinterCrossD and WinterRevJoint entries share the position (34, 249), so they
        /// coincide at any BlockScale. The first star sits at the same x, 66 units away in y before
        /// scaling.
        /// </summary>
        public List<BlockData> ReturnData()
        {
            // A fresh list per call, so changes a caller makes to it do not carry over to later
            // calls.
            List<BlockData> blocks = new List<BlockData>();

            // first rectangle
            blocks.Add(new BlockData("WinterRectangle", "Winter", "Rectangle",
                new Vector2(-65, 314) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, 45, "GroundBody"));

            // v d
            blocks.Add(new BlockData("WinterCrossD", "Winter", "Cross",
                new Vector2(34, 249) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, "GroundBody"));

            // v d joint
            blocks.Add(new BlockData("WinterRevJoint", "Winter", "Circle",
                new Vector2(34, 249) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "GroundBody"));

            // v funny rectangle
            blocks.Add(new BlockData("FunnyRectangle", "Funny", "Rectangle",
                new Vector2(106, 52) * ScreenPreferences.BlockScale,
                0.71f * ScreenPreferences.BlockScale, "Character"));

            // lts rectangle under v
            blocks.Add(new BlockData("FunnyT", "Funny", "T",
                new Vector2(-21, 48) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, "Character"));

            // lts quadro
            blocks.Add(new BlockData("UsualQuadro", "Usual", "Square",
                new Vector2(-200, 50) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, "Character"));

            // lts circle
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle",
                new Vector2(-110, 45) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // v
            blocks.Add(new BlockData("FunnyV", "Funny", "V",
                new Vector2(222, 53) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // stars
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(34, 183) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Every star uses size 0.5. Only the first ground entry in this level takes the extra
            // integer argument, 45.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(7, 386) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // With a BlockScale of 2, this star ends up at (180, 642) with size 1.0.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(90, 321) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // The list is returned in insertion order: grounds first, then characters, then stars.
            return blocks;
        }

        #endregion
    }
}
