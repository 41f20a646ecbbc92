/*
 * A plain container grouping a level's planet and level numbers with its characters, ground blocks
 * and stars. Its lists stay null until assigned.
 */
using System.Collections.Generic;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels
{
    public class LevelData
    {
        public int PlanetNumber { get; set; }
        public int LevelNumber { get; set; }
        public List<Character> Characters { get; set; }
        public List<Block> GroundBlocks { get; set; }
        public List<Star> Stars { get; set; }
    }
}
