/*
 * Builds level 26 from two Winter ground rectangles, six characters and three stars, all scaled by
 * ScreenPreferences.BlockScale and returned in a new list on every call. The layout is close to
 * mirrored: the rectangles pass 45 and 135, and the lower stars sit at x -86 and 97, near the
 * rectangles' x values of -88 and 103.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level26 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();
			// Both rectangles use size 0.61 at y 300, and their sixth arguments, 45 and 135,
			// differ by 90.
			data.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(-88, 300) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			data.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(103, 300) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 135, "GroundBody"));
			data.Add(new BlockData("UsualV", "Usual", "V", new Vector2(185, 56) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("FunnyV", "Funny", "V", new Vector2(-109, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			// The two ScaryRectangle entries share x 83 and size 0.55 at y 31 and 71, so they are
			// stacked along y.
			data.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(83, 31) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(-24, 51) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("FunnyV", "Funny", "V", new Vector2(-189, 53) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(83, 71) * ScreenPreferences.BlockScale, 0.55f * ScreenPreferences.BlockScale, 0, "Character"));
			// The star at (5, 208) sits between the two ground rectangles' x values of -88 and
			// 103.
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(5, 208) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-86, 364) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(97, 364) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
            return data;
        }
    }
}
