/*
 * Builds one level's block layout by returning a new list of BlockData on every call to
 * ReturnData, with nothing kept between calls. Each entry carries a name, two strings, a position,
 * a size factor and a final tag, which is "Character", "GroundBody" or "Star". Position and size
 * are both multiplied by ScreenPreferences.BlockScale when the method runs, so the whole layout
 * grows or shrinks together.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Graphics;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Holds no fields, so ReturnData is the level's only content: five Character entries, three
    /// GroundBody entries and three stars.
    /// </summary>
    public class Level27 : ILevel
    {
        #region Fields
        #endregion

        #region  Constructor
        #endregion

        #region Methods

        public List<BlockData> ReturnData()
        {
            // A new list on each call means a caller that edits or removes entries does not change
            // what the next call returns.
            List<BlockData> blocks = new List<BlockData>();

            // first rectangle
            blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle",
                new Vector2(24, 72) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, "Character"));

            // v tripple
            blocks.Add(new BlockData("FunnyV", "Funny", "V",
                new Vector2(161, 42) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "Character"));

            // lts rectangle under v
            blocks.Add(new BlockData("AngryRectangle", "Angry", "Rectangle",
                new Vector2(24, 27) * ScreenPreferences.BlockScale,
                0.78f * ScreenPreferences.BlockScale, "Character"));

            // lts quadro
            blocks.Add(new BlockData("ScaryQuadro", "Scary", "Square",
                new Vector2(-105, 52) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, "Character"));

            // winter stops
            // circle
            blocks.Add(new BlockData("WinterCircle", "Winter", "Circle",
                new Vector2(110, 320) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "GroundBody"));

            // The name "WinterCircle" is used twice, at (110, 320) and (-67, 259), so the name
            // alone cannot tell entries in this list apart.
            blocks.Add(new BlockData("WinterCircle", "Winter", "Circle",
                new Vector2(-67, 259) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, "GroundBody"));

            // T
            blocks.Add(new BlockData("UsualT", "Usual", "T",
                new Vector2(-194, 57) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, "Character"));

            // stars
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(49, 344) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // Every star here uses the same size factor, 0.5, and differs only in position.
            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(83, 186) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            blocks.Add(new BlockData("Star", "Star", "Circle",
                new Vector2(-61, 177) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, "Star"));

            // This is the only entry in this level that uses the overload with an extra integer,
            // 180, before the tag. With a BlockScale of 1.5, its position becomes (-54, 589.5) and
            // its size 0.615.
            blocks.Add(new BlockData("WinterT", "Winter", "T",
                new Vector2(-36, 393) * ScreenPreferences.BlockScale,
                0.41f * ScreenPreferences.BlockScale, 180, "GroundBody"));

            // Entries come back in the order they were added, so this WinterT follows the stars
            // even though it is a GroundBody entry.
            return blocks;
        }

        #endregion
    }
}
