/*
 * Supplies one level's layout as a freshly built list of ten BlockData entries: two GroundBody,
 * five Character and three Star. Each position and each fifth-argument factor is scaled by
 * ScreenPreferences.BlockScale, and the sixth argument is passed as written. The list keeps
 * insertion order, so the ground entries are not grouped together in it.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level11 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            List<BlockData> data = new List<BlockData>();
            // This is the first of two GroundBody entries at y 403 with factor 0.2 and sixth
            // argument 90. Its partner, added just before the stars, sits at x 118, which is 163
            // unscaled units to the right.
            data.Add(new BlockData(
                "SummerQuadro",
                "Summer",
                "Square",
                new Vector2(-45f, 403f) * ScreenPreferences.BlockScale,
                0.2f * ScreenPreferences.BlockScale, 90,
                "GroundBody"));

            // UsualRectangle has the largest factor in this level, 1.020, so its scaled value
            // comes out slightly above BlockScale itself.
            data.Add(new BlockData(
                "UsualRectangle",
                "Usual",
                "Rectangle",
                new Vector2(59f, 50f) * ScreenPreferences.BlockScale,
                1.020f * ScreenPreferences.BlockScale, 0f,
                "Character"));

            data.Add(new BlockData(
                "FunnyCircle",
                "Funny",
                "Circle",
                new Vector2(-91, 49) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, 0,
                "Character"));

            // This ScaryRectangle and the one added two entries later share x -226 and factor
            // 0.82, with y 74 and 27. That stacks them 47 unscaled units apart vertically.
            data.Add(new BlockData(
                "ScaryRectangle",
                "Scary",
                "Rectangle",
                new Vector2(-226, 74) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, 0,
                "Character"));
            

            data.Add(new BlockData(
                "AngryQuadro",
                "Angry",
                "Square",
                new Vector2(233, 50) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 0,
                "Character"));

            data.Add(new BlockData(
                "ScaryRectangle",
                "Scary",
                "Rectangle",
                new Vector2(-226, 27) * ScreenPreferences.BlockScale,
                0.82f * ScreenPreferences.BlockScale, 0,
                "Character"));

            // The second GroundBody entry is added after all the characters, so it appears in the
            // list after them.
            data.Add(new BlockData(
                "SummerQuadro",
                "Summer",
                "Square",
                new Vector2(118, 403) * ScreenPreferences.BlockScale,
                0.2f * ScreenPreferences.BlockScale, 90,
                "GroundBody"));




            // The three Star entries go in last. The final two share y 118 and are 68 units apart
            // in x (-10 and 58), and the first lies below them at y 264.
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(31, 264) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-10, 118) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
              "Star",
              "Star",
              "Circle",
              new Vector2(58, 118) * ScreenPreferences.BlockScale,
              0.5f * ScreenPreferences.BlockScale, 0,
              "Star"));


            return data;
        }
    }
}
