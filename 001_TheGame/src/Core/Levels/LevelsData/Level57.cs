/*
 * Builds the layout for a level whose ground is four Steampunk circle slots along y = 317,
 * followed by three stars and seven characters. Each slot is two entries placed on the same point.
 * ReturnData returns a new list on every call, and every position and size goes through
 * ScreenPreferences.BlockScale. The list keeps the order in which entries are added, and nothing
 * here sorts or looks them up.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level57 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> l = new List<BlockData>();
            // Each slot pairs a "SteampunkCircleD" of size 0.39 with a joint-named entry of size
            // 0.4 at exactly the same coordinates. If either entry of a pair is moved, the other
            // must be moved with it to stay on one point.
            l.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(-119, 317) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// The two left slots (x = -119 and -35) use "SteampunkRevJointRight" and the two right
			// slots (x = 55 and 139) use "SteampunkRevJointLeft", which splits the row at its
			// middle.
			l.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-119, 317) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(-35, 317) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("SteampunkRevJointRight", "Steampunk", "Circle", new Vector2(-35, 317) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			// The gaps between neighbouring slots are 84, 90 and 84 units, so the row is not
			// evenly spaced.
			l.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(55, 317) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(55, 317) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("SteampunkCircleD", "Steampunk", "Circle", new Vector2(139, 317) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			l.Add(new BlockData("SteampunkRevJointLeft", "Steampunk", "Circle", new Vector2(139, 317) * ScreenPreferences.BlockScale, 0.4f * ScreenPreferences.BlockScale, 0f, "GroundBody"));
			                
			// Two stars sit below the slot row at y 426 and 424, and the third sits above it at y
			// 133.
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(-79, 426) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(95, 424) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			l.Add(new BlockData("Star", "Star", "Circle", new Vector2(1, 133) * ScreenPreferences.BlockScale, 0.5f * ScreenPreferences.BlockScale, 0f, "Star"));
			                
			                
			l.Add(new BlockData("UsualRectangle", "Usual", "Rectangle", new Vector2(147, 58) * ScreenPreferences.BlockScale, 0.85f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-280, 53) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("ScaryCircle", "Scary", "Circle", new Vector2(21, 50) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			// Unlike every other character in this level, this V has -90 as its sixth argument.
			l.Add(new BlockData("ScaryV", "Scary", "V", new Vector2(281, 50) * ScreenPreferences.BlockScale, 0.39f * ScreenPreferences.BlockScale, -90, "Character"));
			l.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-131, 50) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			// The two FunnyCircle entries share name, theme and size and are told apart only by x
			// (-280 and -205). The list accepts duplicates like this.
			l.Add(new BlockData("FunnyCircle", "Funny", "Circle", new Vector2(-205, 53) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			l.Add(new BlockData("AngryCircle", "Angry", "Circle", new Vector2(-55, 50) * ScreenPreferences.BlockScale, 0.35f * ScreenPreferences.BlockScale, 0f, "Character"));
			                
			return l;
        }
    }
}
