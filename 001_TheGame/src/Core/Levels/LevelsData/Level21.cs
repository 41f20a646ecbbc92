/*
 * Builds level 21 from four small Summer circles tagged GroundBody, three Star circles and seven
 * Character blocks, with each position and size scaled by ScreenPreferences.BlockScale as the
 * entry is created. The ground circles mirror each other across x = 0, and a fresh list is
 * returned on every call.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level21 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();
			// The ground circles pair up as (-60, 344) with (60, 344) and (-130, 250) with (130,
			// 250), all at size 0.3. Moving one side without the other breaks the left-right
			// match.
			data.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(-60, 344) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(60, 344) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(130, 250) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("SummerCircle", "Summer", "Circle", new Vector2(-130, 250) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "GroundBody"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-115, 130) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			// The middle star at (0, 346) lies on the mirror line, between the two lower ground
			// circles.
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(0, 346) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(134, 130) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			// This UsualRectangle and the one added later at (-222, 69) share x and size 0.75 and
			// differ by 42 in y, so they are stacked along y. Moving one means moving the other.
			data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-222, 27) * ScreenPreferences.BlockScale, 0.75f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-95, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(71, 51) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(154, 54) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-222, 69) * ScreenPreferences.BlockScale, 0.75f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-10, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			// The two AngryQuadro entries, at x 154 and 240, are the only ones here given the
			// shape Square.
			data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(240, 54) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            return data;
        }
    }
}
