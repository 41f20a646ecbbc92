/*
 * Describes one level's starting layout as twelve BlockData entries: three "GroundBody", six
 * "Character" and three "Star". All ground parts are centred on x = 0, and position and size
 * literals are scaled by ScreenPreferences.BlockScale each time ReturnData runs.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
	public class Level19 : ILevel
	{
		#region ILevel Members

		public List<BlockData> ReturnData()
		{
			var result = new List<BlockData>();
			// This rectangle and the "SummerRevJoint" circle after it share the point (0, 369) but
			// not the angle: 0.0f here and -90.0f for the joint.
			result.Add (new BlockData ("SummerRectangleD", "Summer", "Rectangle", new Vector2 (0.0f, 369.0f) * ScreenPreferences.BlockScale, 0.65f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			result.Add (new BlockData ("SummerRevJoint", "Summer", "Circle", new Vector2 (0.0f, 369.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, -90.0f, "GroundBody"));
			// At 1.1 this is the largest size in the list. It is centred 96 units away in y from
			// the pair before it (273 against 369).
			result.Add (new BlockData ("SummerRectangle", "Summer", "Rectangle", new Vector2 (0.0f, 273.0f) * ScreenPreferences.BlockScale, 1.1f * ScreenPreferences.BlockScale, 0.0f, "GroundBody"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-4.0f, 134.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			// These two stars nearly mirror each other about x = 0 at y = 317 (x = 65 and x =
			// -67).
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (65.0f, 317.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("Star", "Star", "Circle", new Vector2 (-67.0f, 317.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Star"));
			result.Add (new BlockData ("FunnyQuadro", "Funny", "Square", new Vector2 (-273.0f, 52.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("FunnyQuadro", "Funny", "Square", new Vector2 (-187.0f, 52.0f) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("AngryRectangle", "Angry", "Rectangle", new Vector2 (-82.0f, 44.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("ScaryCircle", "Scary", "Circle", new Vector2 (9.0f, 56.0f) * ScreenPreferences.BlockScale, 0.3f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			result.Add (new BlockData ("UsualV", "Usual", "V", new Vector2 (96.0f, 60.0f) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			// Has the same x = -82 and size 0.5 as the earlier "AngryRectangle", with y 77 instead
			// of 44.
			result.Add (new BlockData ("AngryRectangle", "Angry", "Rectangle", new Vector2 (-82.0f, 77.0f) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0.0f, "Character"));
			return result;
		}

		#endregion
	}
}
