/*
 * Creates the class named Level plus the level number in TheGame.Core.Levels.LevelsData through
 * reflection. It then sorts each BlockData record into characters, ground blocks or stars by its
 * Role, and drops any record with another role.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;
using TheGame.Core.Levels.LevelsData;

namespace TheGame.Core.Levels
{
    public class ReflectionLoader : ILoader
    {
        public LevelData Load(ContentManager content, int levelNumber)
        {
            // Type.GetType returns null when no such class exists, so a missing level number ends
            // in an exception from Activator.CreateInstance. The class also needs a public
            // parameterless constructor.
            var level = (ILevel) Activator.CreateInstance(Type.GetType("TheGame.Core.Levels.LevelsData.Level" + levelNumber));
            var levelData = level.ReturnData();

            var characters = new List<Character>();
            var groundBlocks = new List<Block>();
            var stars = new List<Star>();

            foreach (var blockData in levelData)
            {
                // The else belongs to the inner if, so only Scary and Angry characters get
                // WithBreaking.
                if (blockData.Role == "Character")
                    if (blockData.Type == "Scary" || blockData.Type == "Angry")
                        characters.Add(new Character(content, blockData).WithBreaking(content, blockData.Name));
                    else
                        characters.Add(new Character(content, blockData));

                if (blockData.Role == "GroundBody")
                    groundBlocks.Add(new Block(content, blockData));

                if (blockData.Role == "Star")
                    stars.Add(new Star(content, blockData));
            }
            return new LevelData() {Characters = characters, GroundBlocks = groundBlocks, Stars = stars};
        }
    }
}
