/*
 * Builds the fixed layout of level 20 as a list of BlockData entries: four Summer rectangles
 * tagged GroundBody, seven blocks tagged Character and three Star circles. Each position and size
 * is a hand-set number multiplied by ScreenPreferences.BlockScale, so the whole layout resizes
 * with that one setting. ReturnData builds a new list on every call, so callers can change the
 * result without affecting later calls.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
	public class Level20 : ILevel
	{
		/// <summary>
		/// Takes no input and reads only ScreenPreferences.BlockScale, so two calls give equal
		/// content as long as that value has not changed between them.
		/// </summary>
		public List<BlockData> ReturnData()
		{
			List<BlockData> data = new List<BlockData>();
			// The four GroundBody rectangles share the size 0.54 and differ only in position and
			// in the sixth argument (-45, 45, 135, 45). If BlockScale were 0.5, (-38, 366) would
			// become (-19, 183) and 0.54 would become 0.27.
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-38, 366) * ScreenPreferences.BlockScale, 0.54f * ScreenPreferences.BlockScale, -45, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(45, 283) * ScreenPreferences.BlockScale, 0.54f * ScreenPreferences.BlockScale, 45, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-38, 196) * ScreenPreferences.BlockScale, 0.54f * ScreenPreferences.BlockScale, 135, "GroundBody"));
			data.Add(new BlockData("SummerRectangle", "Summer", "Rectangle", new Vector2(-108, 415) * ScreenPreferences.BlockScale, 0.54f * ScreenPreferences.BlockScale, 45, "GroundBody"));
            // Every Character entry passes 0 as the sixth argument and sits between y 34 and 73,
            // far from the ground bodies' y values of 196 to 415.
            data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(-236, 73) * ScreenPreferences.BlockScale, 0.74f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(-119, 49) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle", new Vector2(54, 69) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("AngryRectangle", "Angry", "Rectangle", new Vector2(52, 34) * ScreenPreferences.BlockScale, 0.6f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-43, 52) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(215, 46) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
			data.Add(new BlockData("UsualCircle", "Usual", "Circle", new Vector2(146, 48) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0, "Character"));
			// The three Star entries have the same name, group and size 0.5, so only their
			// positions tell them apart.
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-183, 284) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-11, 219) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			data.Add(new BlockData("Star", "Star", "Circle", new Vector2(50, 142) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0, "Star"));
			return data;
		}
	}
}
