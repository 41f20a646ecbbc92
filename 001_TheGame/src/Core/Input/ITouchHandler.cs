namespace TheGame.Core.Input
{
    /// <summary>Reads the touch panel for a screen.</summary>
    public interface ITouchHandler
    {
    }
}
