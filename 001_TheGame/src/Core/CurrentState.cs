using TheGame.Core.Scoring;

namespace TheGame.Core
{
    /// <summary>What is being played now.</summary>
    public static class CurrentState
    {
        /// <summary>Gets or sets the planet, from 0.</summary>
        public static int CurrentPlanet { get; set; }

        /// <summary>Gets or sets the level, from 1 to 72.</summary>
        public static int CurrentLevel { get; set; }

        /// <summary>Gets or sets the scores of the last finished level.</summary>
        public static Scores Scores { get; set; }
    }
}
