namespace TheGame.Core.Graphics
{
    /// <summary>The screens; each name is the class that ScreenManager loads from TheGame.Core.Screens.</summary>
    public enum Screens
    {
        Title,
        MainMenu,
        SelectLevel,
        GameScreen,
        Pause,
        Tutorial,
        LevelCompleted
    }
}
