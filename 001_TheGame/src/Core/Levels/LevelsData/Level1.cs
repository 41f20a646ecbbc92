/*
 * Lists one level's blocks as BlockData: three character pieces, two ground bodies and three
 * stars. Every position and scale is multiplied by ScreenPreferences.BlockScale, so the layout
 * grows with the resolution tier, which must already be detected when ReturnData runs.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level1 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var blocks = new List<BlockData>();

            // At Hd's BlockScale of 1.5, the offset -139 becomes -208.5 and the scale 0.39 becomes
            // 0.585.
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(-139, 42) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            blocks.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(165, 42) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
            blocks.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(8, 42) * ScreenPreferences.BlockScale, 1.02f * ScreenPreferences.BlockScale, 0, "Character"));
            blocks.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-90, 371) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 90, "GroundBody"));
            blocks.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(78, 292) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "GroundBody"));
            // When built into Star elements, X is an offset from the screen center, so -90 places
            // this star 90 pixels times BlockScale left of center.
            blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-90, 302) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(-25, 230) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            blocks.Add(new BlockData("Star", "Star", "Circle", new Vector2(19, 169) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));

            return blocks;
        }
    }
}
