namespace TheGame.Core
{
    /// <summary>Starts the game on the desktop.</summary>
    public static class Program
    {
        public static void Main()
        {
            using (var game = new MainGame())
            {
                game.Run();
            }
        }
    }
}
