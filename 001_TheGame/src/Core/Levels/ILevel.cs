using System.Collections.Generic;
using TheGame.Core.Elements;

namespace TheGame.Core.Levels
{
    /// <summary>A level's layout: its pieces, ground blocks and stars.</summary>
    public interface ILevel
    {
        List<BlockData> ReturnData();
    }
}
