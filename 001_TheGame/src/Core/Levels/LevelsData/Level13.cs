/*
 * Produces a level layout as a new list of fourteen BlockData entries: four GroundBody, three Star
 * and seven Character, added in that order. The ground entries come as two pairs, and each pair
 * shares one point. All positions and fifth-argument factors are scaled by
 * ScreenPreferences.BlockScale, and the sixth argument is passed unchanged.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level13 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> data = new List<BlockData>();

            // The SummerCrossD entry and the SummerRevJoint right after it use the same point,
            // (75, 337). Since both are multiplied by the same BlockScale, they stay at the same
            // point at any scale. The second pair at x -78 repeats this 153 unscaled units to the
            // left.
            data.Add(new BlockData(
                "SummerCrossD",
                "Summer",
                "Cross",
                new Vector2(75, 337) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, 00,
                "GroundBody"));

            data.Add(new BlockData(
                "SummerRevJoint",
                "Summer",
                "Circle",
                new Vector2(75, 337) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));

            data.Add(new BlockData(
                "SummerCrossD",
                "Summer",
                "Cross",
                new Vector2(-78, 337) * ScreenPreferences.BlockScale,
                0.5f * ScreenPreferences.BlockScale, 00,
                "GroundBody"));
            data.Add(new BlockData(
                "SummerRevJoint",
                "Summer",
                "Circle",
                new Vector2(-78, 337) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 0, 
                "GroundBody"));
            // Here the Star entries come before the characters. Two of them share y 404 at x -56
            // and 53, and the third, at (0, 208), lies near the midpoint of those x values.
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-56, 404) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(53, 404) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
             "Star",
             "Star",
             "Circle",
             new Vector2(0, 208) * ScreenPreferences.BlockScale,
             0.5f * ScreenPreferences.BlockScale, 0,
             "Star"));
            data.Add(new BlockData(
                "ScaryRectangle",
                "Scary",
                "Rectangle",
                new Vector2(-243, 68) * ScreenPreferences.BlockScale,
                0.55f * ScreenPreferences.BlockScale, 00,
                "Character"));
            // AngryQuadro uses factor 0.34, slightly larger than the 0.3 of the squares and
            // circles around it.
            data.Add(new BlockData(
                "AngryQuadro",
                "Angry",
                "Square",
                new Vector2(93, 51) * ScreenPreferences.BlockScale,
                0.34f * ScreenPreferences.BlockScale, 00,
                "Character"));
            // Three ScaryQuadro entries share y 48 and factor 0.3 at x -68, 9 and -140. They are
            // added out of x order, so the list order does not follow their left-to-right
            // placement.
            data.Add(new BlockData(
               "ScaryQuadro",
               "Scary",
               "Square",
               new Vector2(-68, 48) * ScreenPreferences.BlockScale,
               0.3f * ScreenPreferences.BlockScale, 00,
               "Character"));
            data.Add(new BlockData(
              "ScaryQuadro",
              "Scary",
              "Square",
              new Vector2(9, 48) * ScreenPreferences.BlockScale,
              0.3f * ScreenPreferences.BlockScale, 00,
              "Character"));
            data.Add(new BlockData(
              "ScaryQuadro",
              "Scary",
              "Square",
              new Vector2(-140, 48) * ScreenPreferences.BlockScale,
              0.3f * ScreenPreferences.BlockScale, 00,
              "Character"));
            // The two FunnyCircle entries share y 51 and factor 0.3 and are 73 units apart (178
            // and 251). They close the list.
            data.Add(new BlockData(
              "FunnyCircle",
              "Funny",
              "Circle",
              new Vector2(178, 51) * ScreenPreferences.BlockScale,
              0.3f * ScreenPreferences.BlockScale, 00,
              "Character"));
            data.Add(new BlockData(
              "FunnyCircle",
              "Funny",
              "Circle",
              new Vector2(251, 51) * ScreenPreferences.BlockScale,
              0.3f * ScreenPreferences.BlockScale, 00,
              "Character"));
            return data;
        }
    }
}
