using Microsoft.Xna.Framework.Content;

namespace TheGame.Core.Levels
{
    /// <summary>Builds a level's elements from its number.</summary>
    public interface ILoader
    {
        LevelData Load(ContentManager content, int levelNumber);
    }
}
