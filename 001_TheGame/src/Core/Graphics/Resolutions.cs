namespace TheGame.Core.Graphics
{
    /// <summary>Art sets; the lower-cased name is the art folder and the font suffix.</summary>
    public enum Resolutions
    {
        Sd,
        Hd,
        Hdx
    }
}
