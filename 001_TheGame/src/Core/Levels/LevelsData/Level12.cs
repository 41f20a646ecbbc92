/*
 * Returns one level's layout as a new list of fifteen BlockData entries: four GroundBody, eight
 * Character and three Star. Every position and fifth-argument factor is multiplied by
 * ScreenPreferences.BlockScale, and the sixth argument stays unscaled. Entries keep their
 * insertion order, and one Character entry is appended after the stars, so the list is not
 * strictly grouped by the last string.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level12 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> data = new List<BlockData>();


            // SummerRectangleD and the SummerRevJoint after it are placed one unscaled unit apart,
            // at (1, 371) and (1, 372). Because both are scaled by the same BlockScale, their
            // offset after scaling is exactly BlockScale units.
            data.Add(new BlockData(
                "SummerRectangleD",
                "Summer",
                "Rectangle",
                new Vector2(1, 371) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));

            data.Add(new BlockData(
                "SummerRevJoint",
                "Summer",
                "Circle",
                new Vector2(1, 372) * ScreenPreferences.BlockScale,
                0.40f * ScreenPreferences.BlockScale, 0,
                "GroundBody"));
            // Two SummerRectangle entries with sixth argument 90 share y 331 at x 111 and -107.
            // The second uses 0.821 instead of 0.82, so its scaled factor is larger by 0.001 times
            // BlockScale.
            data.Add(new BlockData(
                "SummerRectangle",
                "Summer",
                "Rectangle",
                new Vector2(111, 331) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, 90,
                "GroundBody"));
            data.Add(new BlockData(
                "SummerRectangle",
                "Summer",
                "Rectangle",
                new Vector2(-107, 331) * ScreenPreferences.BlockScale,
                0.821f * ScreenPreferences.BlockScale, 90,
                "GroundBody"));

            //characters
            data.Add(new BlockData(
                "UsualRectangle",
                "Usual",
                "Rectangle",
                new Vector2(-222, 25) * ScreenPreferences.BlockScale,
                0.87f * ScreenPreferences.BlockScale, 00,
                "Character"));

            // The integer literal 00 is simply 0, the same sixth argument the other levels write
            // as 0.
            data.Add(new BlockData(
                "ScaryRectangle",
                "Scary",
                "Rectangle",
                new Vector2(-57, 26) * ScreenPreferences.BlockScale,
                0.55f * ScreenPreferences.BlockScale, 00,
                "Character"));
            data.Add(new BlockData(
                "AngryQuadro",
                "Angry",
                "Square",
                new Vector2(121, 47) * ScreenPreferences.BlockScale,
                0.28f * ScreenPreferences.BlockScale, 00,
                "Character"));
            data.Add(new BlockData(
                "AngryCircle",
                "Angry",
                "Circle",
                new Vector2(267, 47) * ScreenPreferences.BlockScale,
                0.28f * ScreenPreferences.BlockScale, 00,
                "Character"));
            // This UsualRectangle and the next share y 75 and factor 0.5, at x -260 and -152,
            // which is 108 units apart.
            data.Add(new BlockData(
               "UsualRectangle",
               "Usual",
               "Rectangle",
               new Vector2(-260, 75) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 00,
               "Character"));
            data.Add(new BlockData(
              "UsualRectangle",
              "Usual",
              "Rectangle",
              new Vector2(-152, 75) * ScreenPreferences.BlockScale,
              0.5f * ScreenPreferences.BlockScale, 00,
              "Character"));
            data.Add(new BlockData(
              "ScaryQuadro",
              "Scary",
              "Square",
              new Vector2(46, 48) * ScreenPreferences.BlockScale,
              0.29f * ScreenPreferences.BlockScale, 00,
              "Character"));
            // The first two stars share y 201 and sit near the x values of the two upright
            // rectangles (-111 against -107, and 118 against 111). The third star is at (-3, 123).
            data.Add(new BlockData(
             "Star",
             "Star",
             "Circle",
             new Vector2(-111, 201) * ScreenPreferences.BlockScale,
             0.5f * ScreenPreferences.BlockScale, 0,
             "Star"));
            data.Add(new BlockData(
             "Star",
             "Star",
             "Circle",
             new Vector2(118, 201) * ScreenPreferences.BlockScale,
             0.5f * ScreenPreferences.BlockScale, 0,
             "Star"));
            data.Add(new BlockData(
             "Star",
             "Star",
             "Circle",
             new Vector2(-3, 123) * ScreenPreferences.BlockScale,
             0.5f * ScreenPreferences.BlockScale, 0,
             "Star"));

            // This AngryQuadro is added after the Star entries, so it comes last in the returned
            // list even though it is a Character. Its y 47 and factor 0.28 match the AngryQuadro
            // at x 121, and its x of 188 falls between that one and the AngryCircle at 267.
            data.Add(new BlockData(
             "AngryQuadro",
             "Angry",
             "Square",
             new Vector2(188, 47) * ScreenPreferences.BlockScale,
             0.28f * ScreenPreferences.BlockScale, 00,
             "Character"));
            return data;
        }
    }
}
