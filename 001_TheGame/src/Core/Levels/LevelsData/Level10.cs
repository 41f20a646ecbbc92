/*
 * Builds the layout for one level as a list of BlockData entries, which ReturnData hands back
 * through ILevel. Each call creates a new list, adds nine entries in a fixed order and returns it.
 * Every position vector and every fifth-argument factor is multiplied by the same
 * ScreenPreferences.BlockScale, so the whole layout grows or shrinks together. The sixth argument
 * is passed unscaled.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    public class Level10 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            // A new list is built on every call, so a caller that changes the result does not
            // change what later calls return.
            List<BlockData> data = new List<BlockData>();
            data.Add(new BlockData(
                "AngryV",
                "Angry",
                "V",
                new Vector2(-66f, 59f) * ScreenPreferences.BlockScale, 
                0.390f * ScreenPreferences.BlockScale, 
                0,
                "Character"));
            // This entry and the next GroundBody share y 297, factor 0.4 and sixth argument 45,
            // and differ only in x (-91 and 21), which puts them 112 unscaled units apart; with a
            // BlockScale of 0.5 that gap becomes 56.
            data.Add(new BlockData(
                "SummerQuadro",
                "Summer",
                "Square",
                new Vector2(-91, 297) * ScreenPreferences.BlockScale,
                0.4f * ScreenPreferences.BlockScale, 45,
                "GroundBody"));
            data.Add(new BlockData(
                 "SummerQuadro",
                 "Summer",
                 "Square",
                 new Vector2(21, 297) * ScreenPreferences.BlockScale,
                 0.4f * ScreenPreferences.BlockScale, 45,
                 "GroundBody"));
            data.Add(new BlockData(
                "ScaryCircle",
                "Scary",
                "Circle",
                new Vector2(30, 49) * ScreenPreferences.BlockScale,
                0.39f * ScreenPreferences.BlockScale, 0,
                "Character"));
            // The two UsualQuadro entries differ only in x (120 and 193), so they sit side by side
            // on the row at y 50, 73 unscaled units apart.
            data.Add(new BlockData(
                "UsualQuadro",
                "Usual",
                "Square",
                new Vector2(120, 50) * ScreenPreferences.BlockScale,
                0.3f * ScreenPreferences.BlockScale, 0,
                "Character"));
            data.Add(new BlockData(
                "UsualQuadro",
                "Usual",
                "Square",
                new Vector2(193, 50) * ScreenPreferences.BlockScale,
                0.3f * ScreenPreferences.BlockScale, 0,
                "Character"));


            // Exactly three Star entries close the list. Vector2 times a float scales both
            // components, so (45, 199) with a BlockScale of 2 becomes (90, 398).
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(45, 199) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-111, 199) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            data.Add(new BlockData(
               "Star",
               "Star",
               "Circle",
               new Vector2(-34, 123) * ScreenPreferences.BlockScale,
               0.5f * ScreenPreferences.BlockScale, 0,
               "Star"));
            return data;
        }
    }
}
