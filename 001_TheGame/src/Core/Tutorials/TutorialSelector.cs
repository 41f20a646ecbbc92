using System.Collections.Generic;

namespace TheGame.Core.Tutorials
{
    /// <summary>Which levels open with a tutorial picture (Elements\Tutorial + level), and which were shown in this run.</summary>
    public static class TutorialSelector
    {
        private static readonly List<int> tutorialLevels = new List<int> { 1 };
        private static readonly List<int> shownLevels = new List<int>();

        public static bool HasTutorial()
        {
            return tutorialLevels.Contains(CurrentState.CurrentLevel);
        }

        public static bool WasShown(int level)
        {
            return shownLevels.Contains(level);
        }

        public static void UpdateWasShown(int level)
        {
            shownLevels.Add(level);
        }
    }
}
