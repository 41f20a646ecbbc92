/*
 * Describes the seventh level's layout as a list of BlockData records that ReflectionLoader sorts
 * into characters, ground blocks and stars by their last string. Each entry's offset vector and
 * its size factor are both multiplied by ScreenPreferences.BlockScale, so the whole arrangement
 * grows or shrinks together with the screen. Level7 holds ten entries: six character blocks, one
 * ground block and three stars.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// The class name must stay Level7 in this namespace, because ReflectionLoader builds the type
    /// name from the level number and creates the class by reflection with no arguments.
    /// </summary>
    public class Level7 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();

            data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(-34f, 54f)*ScreenPreferences.BlockScale,
                                    0.42f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(138f, 54f)*ScreenPreferences.BlockScale,
                                    0.3f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("SummerT", "Summer", "T", new Vector2(-32f, 354f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 180f, "GroundBody"));
            data.Add(new BlockData("UsualRectangle", "Usual", "Rectangle",
                                    new Vector2(-193f, 55f)*ScreenPreferences.BlockScale, 1.02f*ScreenPreferences.BlockScale,
                                    0f, "Character"));
            // A second Angry V sits 88 units to the right of the first before scaling;
            // ContactListener explodes both blocks whenever two Angry blocks touch.
            data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(54f, 55f)*ScreenPreferences.BlockScale,
                                    0.42f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(211f, 54f)*ScreenPreferences.BlockScale,
                                    0.3f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("AngryQuadro", "Angry", "Square", new Vector2(283f, 52f)*ScreenPreferences.BlockScale,
                                    0.3f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-97f, 331f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(33f, 331f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-32f, 211f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));

            return data;
        }
    }
}
