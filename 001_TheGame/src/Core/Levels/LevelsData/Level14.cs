/*
 * Assembles one level as a new list of fifteen BlockData entries: four GroundBody, eight Character
 * and three Star. GroundBody and Character entries are interleaved in the list rather than
 * grouped. Positions and fifth-argument factors are multiplied by ScreenPreferences.BlockScale,
 * and the sixth argument, here including -45 and 180, is passed unscaled.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level14 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> data = new List<BlockData>();

            // The two SummerRectangle entries mirror each other. Their sixth arguments are 45 and
            // -45, their x values are -54 and 68, and their y values, 246 and 247, differ by one
            // unit; both use factor 0.56. The first two stars reuse these two x values.
            data.Add(new BlockData(
                "SummerRectangle",
                "Summer",
                "Rectangle",
                new Vector2(-54, 246) * ScreenPreferences.BlockScale,
                0.56f * ScreenPreferences.BlockScale, 45,
                "GroundBody"));

            data.Add(new BlockData(
                "SummerRectangle",
                "Summer",
                "Rectangle",
                new Vector2(68, 247) * ScreenPreferences.BlockScale,
                0.56f * ScreenPreferences.BlockScale, -45,
                "GroundBody"));

            data.Add(new BlockData(
               "FunnyCircle",
               "Funny",
               "Circle",
               new Vector2(-111, 60) * ScreenPreferences.BlockScale,
               0.3f * ScreenPreferences.BlockScale, 00,
               "Character"));
            // FunnyQuadro at x -273 is the leftmost character, and ScaryQuadro at -187 and
            // FunnyCircle at -111 fill in toward the middle.
            data.Add(new BlockData(
               "FunnyQuadro",
               "Funny",
               "Square",
               new Vector2(-273, 50) * ScreenPreferences.BlockScale,
               0.4f * ScreenPreferences.BlockScale, 00,
               "Character"));

            // This AngryV gets sixth argument 180, and the second AngryV at x 135 repeats it. Both
            // sit on y 49, 120 units apart, with factor 0.65.
            data.Add(new BlockData(
            "AngryV",
            "Angry",
            "V",
            new Vector2(255, 49) * ScreenPreferences.BlockScale,
            0.65f * ScreenPreferences.BlockScale, 180,
            "Character"));


            //additional
            data.Add(new BlockData(
                "SummerQuadro",
                "Summer",
                "Square",
                new Vector2(-17, 319) * ScreenPreferences.BlockScale,
                0.15f * ScreenPreferences.BlockScale, 45,
                "GroundBody"));
            // ScaryQuadro is placed between the two small ground squares, so GroundBody and
            // Character entries alternate in this part of the list.
            data.Add(new BlockData(
             "ScaryQuadro",
             "Scary",
             "Square",
             new Vector2(-187, 51) * ScreenPreferences.BlockScale,
             0.35f * ScreenPreferences.BlockScale, 0,
             "Character"));
            // This second small SummerQuadro sits 49 units right of the one at x -17. Both are at
            // y 319 with factor 0.15 and sixth argument 45.
            data.Add(new BlockData(
                "SummerQuadro",
                "Summer",
                "Square",
                new Vector2(32, 319) * ScreenPreferences.BlockScale,
                0.15f * ScreenPreferences.BlockScale, 45,
                "GroundBody"));
            // The three FunnyCircle entries form a V-shaped row at x -51, 4 and 56 with y 34, 67
            // and 34. The middle one is 33 units off the outer two.
            data.Add(new BlockData(
              "FunnyCircle",
              "Funny",
              "Circle",
              new Vector2(-51, 34) * ScreenPreferences.BlockScale,
              0.3f * ScreenPreferences.BlockScale, 00,
              "Character"));
            data.Add(new BlockData(
             "FunnyCircle",
             "Funny",
             "Circle",
             new Vector2(4, 67) * ScreenPreferences.BlockScale,
             0.3f * ScreenPreferences.BlockScale, 00,
             "Character"));
            data.Add(new BlockData(
             "FunnyCircle",
             "Funny",
             "Circle",
             new Vector2(56, 34) * ScreenPreferences.BlockScale,
             0.3f * ScreenPreferences.BlockScale, 00,
             "Character"));
            data.Add(new BlockData(
            "AngryV",
            "Angry",
            "V",
            new Vector2(135, 49) * ScreenPreferences.BlockScale,
            0.65f * ScreenPreferences.BlockScale, 180,
            "Character"));



            // The three Star entries come last. The first two sit under the slanted rectangles at
            // y 296 and 291, and the third is at (4, 212), the same x as the middle FunnyCircle.
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-54, 296) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(68, 291) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
              "Star",
              "Star",
              "Circle",
              new Vector2(4, 212) * ScreenPreferences.BlockScale,
              0.5f * ScreenPreferences.BlockScale, 0,
              "Star"));
            return data;
        }
    }
}
