/*
 * Lays out the eighth level as ten BlockData records for ReflectionLoader: five characters, two
 * ground blocks and three stars. Positions and size factors are multiplied by
 * ScreenPreferences.BlockScale, so the layout scales as a whole with the screen.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Levels.LevelsData
{
    /// <summary>
    /// Found by name through ReflectionLoader, so renaming this class or moving it out of this
    /// namespace makes level 8 fail to load.
    /// </summary>
    public class Level8 : ILevel
    {
        public List<BlockData> ReturnData()
        {
            var data = new List<BlockData>();

            data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(-34f, 54f)*ScreenPreferences.BlockScale,
                                    0.39f*ScreenPreferences.BlockScale, 0f, "Character"));
            // The two SummerT ground blocks sit at x -80 and 92 with opposite signed values, 90f
            // and -90f, in the same argument, forming a roughly mirrored pair.
            data.Add(new BlockData("SummerT", "Summer", "T", new Vector2(-80f, 323f)*ScreenPreferences.BlockScale,
                                    0.49f*ScreenPreferences.BlockScale, 90f, "GroundBody"));
            data.Add(new BlockData("AngryV", "Angry", "V", new Vector2(56f, 55f)*ScreenPreferences.BlockScale,
                                    0.39f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("SummerT", "Summer", "T", new Vector2(92f, 323f)*ScreenPreferences.BlockScale,
                                    0.49f*ScreenPreferences.BlockScale, -90f, "GroundBody"));
            // FunnyQuadro is neither Scary nor Angry, so ReflectionLoader builds it without the
            // WithBreaking setup.
            data.Add(new BlockData("FunnyQuadro", "Funny", "Square", new Vector2(-257f, 49f)*ScreenPreferences.BlockScale,
                                    0.46f*ScreenPreferences.BlockScale, 0f, "Character"));
            // Unlike Angry blocks, Scary ones are marked killed by ContactListener when an Angry
            // block touches them, while the Angry block survives.
            data.Add(new BlockData("ScaryQuadro", "Scary", "Square", new Vector2(-153f, 49f)*ScreenPreferences.BlockScale,
                                    0.36f*ScreenPreferences.BlockScale, 0f, "Character"));
            data.Add(new BlockData("ScaryRectangle", "Scary", "Rectangle",
                                    new Vector2(184f, 66f)*ScreenPreferences.BlockScale, 0.74f*ScreenPreferences.BlockScale,
                                    0f, "Character"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(4f, 352f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(-147f, 286f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));
            data.Add(new BlockData("Star", "Star", "Circle", new Vector2(151f, 286f)*ScreenPreferences.BlockScale,
                                    0.5f*ScreenPreferences.BlockScale, 0f, "Star"));

            return data;
        }
    }
}
