namespace TheGame.Core.Saving
{
    using Scoring;

    /// <summary>
    /// Saved state of one level.
    /// </summary>
    public class LevelSaveData
    {
        /// <summary>
        /// Gets or sets a value indicating whether the level may be played.
        /// </summary>
        public bool IsOpened { get; set; }

        /// <summary>
        /// Gets or sets the best scores of the level.
        /// </summary>
        public Scores Scores { get; set; }
    }
}
