namespace TheGame.Core.Graphics
{
    /// <summary>The point of a sprite that its position places.</summary>
    public enum Origin
    {
        UpperLeftCorner,
        Center
    }
}
