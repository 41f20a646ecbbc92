/*
 * Builds level 25 from three Winter GroundBody pieces, six characters and three stars, each scaled
 * by ScreenPreferences.BlockScale. A new list is returned on every call.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level25 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();
			// The two Winter rectangles pass 45 and -45. The small WinterQuadro, at size 0.12,
			// passes 45.
			data.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(-40, 227) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			data.Add(new BlockData("WinterRectangle", "Winter", "Rectangle", new Vector2(108, 309) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			data.Add(new BlockData("WinterQuadro", "Winter", "Square", new Vector2(-53, 425) * ScreenPreferences.BlockScale, 0.12f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			// The two UsualRectangle entries share x -175 but differ in size: 0.82 at y 67 and
			// 0.61 at y 27. They are stacked along y.
			data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-175, 67) * ScreenPreferences.BlockScale, 0.82f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-36, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			// AngryT is the only T shape here, and it passes 90 as the sixth argument where every
			// other character passes 0.
			data.Add(new BlockData("AngryT", "Angry", "T", new Vector2(226, 49) * ScreenPreferences.BlockScale, 0.41f * ScreenPreferences.BlockScale, 90f, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(46, 47) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-175, 27) * ScreenPreferences.BlockScale, 0.61f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-65, 364) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(144, 221) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-10, 139) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(143, 51) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0, "Character"));
            return data;
        }
    }
}
