/*
 * Builds a level layout as a new list of fifteen BlockData entries: five GroundBody, three Star
 * and seven Character, added in that order. Two points each hold a SummerCircleD and a
 * SummerRevJoint with identical position and factor. Every position and fifth-argument factor is
 * multiplied by ScreenPreferences.BlockScale, and the sixth argument is left unscaled.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level24 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> data = new List<BlockData>();
            // A SummerCircleD and a SummerRevJoint share each of two points, (45, 288) and (-104,
            // 288), with the same 0.390 factor. Scaling both entries by BlockScale keeps each pair
            // at the same point. The SummerT entry is added between the two entries of the first
            // pair.
            data.Add(new BlockData(
                "SummerCircleD",
                "Summer",
                "Circle",
                new Vector2(45f, 288f) * ScreenPreferences.BlockScale,
                0.390f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));

            // SummerT, with sixth argument 180, sits at x -31, between the two circle pairs. The
            // first Star uses the same x, 235 units away in y (155 against 390).
            data.Add(new BlockData(
                "SummerT",
                "Summer",
                "T",
                new Vector2(-31f, 390f) * ScreenPreferences.BlockScale,
                0.41f*ScreenPreferences.BlockScale, 180,
                "GroundBody"));
            data.Add(new BlockData(
                "SummerRevJoint",
                "Summer",
                "Circle",
                new Vector2(45f, 288f) * ScreenPreferences.BlockScale,
                0.390f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));
            data.Add(new BlockData(
                "SummerCircleD",
                "Summer",
                "Circle",
                new Vector2(-104, 288) * ScreenPreferences.BlockScale,
                0.390f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));
            data.Add(new BlockData(
                "SummerRevJoint",
                "Summer",
                "Circle",
                new Vector2(-104, 288) * ScreenPreferences.BlockScale,
                0.390f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));
            //стар
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-31f, 155) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            // The two lower stars sit under the circle pairs at x 39 and -98, compared with 45 and
            // -104, so each is shifted 6 units toward the middle. Their y values are 404 and 405.
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(39f, 404f) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-98, 405) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            // UsualRectangle is the only entry here with factor 1, so its scaled value equals
            // BlockScale itself.
            data.Add(new BlockData(
               "UsualRectangle",
               "Usual",
               "Rectangle",
               new Vector2(-216, 51) * ScreenPreferences.BlockScale,
               1f * ScreenPreferences.BlockScale, 0,
               "Character"));
            // The two FunnyT entries use sixth argument 90, while the SummerT uses 180. They share
            // y 48 at x -81 and -21, which is 60 units apart.
            data.Add(new BlockData(
               "FunnyT",
               "Funny",
               "T",
               new Vector2(-81, 48) * ScreenPreferences.BlockScale,
               0.41f * ScreenPreferences.BlockScale, 90,
               "Character"));
            // AngryV and ScaryQuadro are added in alternating pairs, all on y 57. AngryV sits at x
            // 272 and 192, and ScaryQuadro at 47 and 114.
            data.Add(new BlockData(
               "AngryV",
               "Angry",
               "V",
               new Vector2(272, 57) * ScreenPreferences.BlockScale,
               0.39f * ScreenPreferences.BlockScale, 0,
               "Character"));

            data.Add(new BlockData(
               "ScaryQuadro",
               "Scary",
               "Square",
               new Vector2(47, 57) * ScreenPreferences.BlockScale,
               0.3f * ScreenPreferences.BlockScale, 0,
               "Character"));
            data.Add(new BlockData(
               "FunnyT",
               "Funny",
               "T",
               new Vector2(-21, 48) * ScreenPreferences.BlockScale,
               0.41f * ScreenPreferences.BlockScale, 90,
               "Character"));
            data.Add(new BlockData(
               "AngryV",
               "Angry",
               "V",
               new Vector2(192, 57) * ScreenPreferences.BlockScale,
               0.39f * ScreenPreferences.BlockScale, 0,
               "Character"));

            data.Add(new BlockData(
               "ScaryQuadro",
               "Scary",
               "Square",
               new Vector2(114, 57) * ScreenPreferences.BlockScale,
               0.3f * ScreenPreferences.BlockScale, 0,
               "Character"));
            // The caller receives the list in insertion order, so the last ScaryQuadro is the
            // final element.
            return data; 
        }
    }
}
